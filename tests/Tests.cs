/// <summary>
/// Checks a channel collection's name lookup (a partial name must give -1), number and signal by
/// index, and enumeration order. Check tallies results in shared static counters and prints
/// failures; the exit code is 1 if any failed.
/// </summary>
class Tests {
    static int passed, failed;
    static void Check(string job, bool ok) {
        if (ok) passed++; else { failed++; System.Console.WriteLine("FAIL " + job); }
    }
    static void Main() {
        var channels = new VIDEOCAPLib.TVChannelsClass();
        Check("FindChannel", channels.FindChannel("News 24") == 1 && channels.FindChannel("News") == -1);
        Check("FindChannelNo", channels.FindChannelNo(1) == "S21");
        Check("FindChannelSignal", channels.FindChannelSignal(2) == 81);
        var names = "";
        foreach (string name in channels) names += name + "|";
        Check("GetEnumerator", names == "Kids|News 24|Sport|");
        System.Console.WriteLine(passed + " passed, " + failed + " failed");
        System.Environment.Exit(failed == 0 ? 0 : 1);
    }
}
