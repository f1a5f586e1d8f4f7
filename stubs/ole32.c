/* Stand-in for the COM runtime's CoCreateInstance and the TV tuner's channel-list component;
   reads ./channels.txt, lines of name;number;signal. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
typedef unsigned short W;
typedef char G;
typedef struct { void **vt; G *iid; int refs, pos; } O;
typedef struct { W vt, r[3]; void *p, *q; } V;
static struct { char name[64], no[16]; int signal; } ch[256];
static int n;
#define OLE "\0\0\0\0\0\xC0\0\0\0\0\0\0\x46"
static G *unk = "\0\0\0" OLE, *enumv = "\x04\x04\x02" OLE,
    *itv = "\xEE\xE1\xF6\x6A\x4B\xC1\x86\x4C\x9F\x84\x8B\xB1\xFA\x87\x81\xEE",
    *cls = "\xCA\x54\x66\x74\x36\x97\xD2\x47\xBC\x77\x1A\x84\x47\xAA\x57\xD6";
static W *bstr(char *s) {
    int i, k = strlen(s);
    unsigned *p = malloc(6 + 2 * k);
    for (*p = 2 * k, i = 0; i <= k; i++) ((W *)(p + 1))[i] = (unsigned char)s[i];
    return (W *)(p + 1);
}
static int qi(O *o, G *g, O **out) {
    *out = memcmp(g, unk, 16) && memcmp(g, o->iid, 16) ? 0 : o;
    return *out ? (o->refs++, 0) : 0x80004002;
}
static int addref(O *o) { return ++o->refs; }
static int release(O *o) { int r = --o->refs; if (!r) free(o); return r; }
static int notimpl() { return 0x80004001; }
static short find(O *o, W *s) {
    for (int i = 0, j; i < n; i++) {
        for (j = 0; ch[i].name[j] && (unsigned char)ch[i].name[j] == s[j]; j++);
        if (!ch[i].name[j] && !s[j]) return i;
    }
    return -1;
}
static W *number(O *o, short i) { return bstr(ch[i].no); }
static int signal(O *o, short i) { return ch[i].signal; }
static int next(O *o, unsigned celt, V *v, unsigned *fetched) {
    unsigned k = 0;
    for (; k < celt && o->pos < n; k++) v[k] = (V){8, {0}, bstr(ch[o->pos++].name)};
    if (fetched) *fetched = k;
    return k < celt;
}
static O *make(void **vt, G *iid) {
    O *o = calloc(1, sizeof *o);
    return *o = (O){vt, iid, 1}, o;
}
static void *enumvt[] = {qi, addref, release, next, notimpl, notimpl, notimpl};
static O *newenum(O *o) { return make(enumvt, enumv); }
static void *listvt[] = {qi, addref, release, notimpl, notimpl, notimpl, notimpl, find, number, signal, newenum};
int CoCreateInstance(G *clsid, void *outer, unsigned context, G *iid, O **out) {
    FILE *f;
    if (memcmp(clsid, cls, 16)) return 0x80040154;
    for (n = 0, f = fopen("channels.txt", "r"); f && n < 256 && fscanf(f, " %63[^;];%15[^;];%d", ch[n].name, ch[n].no, &ch[n].signal) == 3; n++);
    if (f) fclose(f);
    *out = make(listvt, itv);
    return 0;
}
