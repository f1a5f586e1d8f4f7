vpath %.cs example tests
all: bin/VIDEOCAPLib.dll bin/libole32.so bin/Example.exe bin/Tests.exe
bin/VIDEOCAPLib.dll: src/Interop.VIDEOCAPLib.cs
	mkdir -p bin && mcs -t:library -out:$@ $<
bin/libole32.so: stubs/ole32.c
	mkdir -p bin && gcc -shared -fPIC -o $@ $<
bin/%.exe: %.cs bin/VIDEOCAPLib.dll
	mcs -r:bin/VIDEOCAPLib.dll -out:$@ $<
test: all
	cd tests && LD_LIBRARY_PATH=../bin mono ../bin/Tests.exe
