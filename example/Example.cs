/// <summary>
/// For each command-line name, looks up a channel index and prints it, adding number and signal
/// only when the index isn't -1; then lists every channel name by enumerating the collection.
/// </summary>
class Example {
    static void Main(string[] args) {
        var channels = new VIDEOCAPLib.TVChannelsClass();
        foreach (string name in args) {
            short index = channels.FindChannel(name);
            System.Console.WriteLine(name + ": index " + index + (index == -1 ? "" : ", number " + channels.FindChannelNo(index) + ", signal " + channels.FindChannelSignal(index)));
        }
        foreach (string name in channels) System.Console.WriteLine(name);
    }
}
