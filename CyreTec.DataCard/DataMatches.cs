/*
 * Tests text against the pattern \w{26}\d{2}\w{24}2A with a hand-written regex runner. DataMatches
 * sets the pattern and options and installs DataMatchesFactory2, which supplies DataMatchesRunner2
 * instances. Go checks three fixed-length character runs and then the literal "2A", and records
 * capture group 0 on success. On failure it unwinds its track stack back to the starting position.
 */
namespace CyreTec.DataCard
{
    using System.Security.Permissions;
    using System.Text.RegularExpressions;

    internal class DataMatchesFactory2 : RegexRunnerFactory
    {
        protected override RegexRunner CreateInstance()
        {
            return new DataMatchesRunner2();
        }
    }

    internal class DataMatchesRunner2 : RegexRunner
    {
        protected override void Go() {
            string text = runtext;
            int textEnd = runtextend;
            int textPos = runtextpos;
            int[] track = runtrack;
            int trackPos = runtrackpos;
            int[] stack = runstack;
            int stackPos = runstackpos;

            // Marker 0 sits over the entry position and marker 1 over the capture start; when
            // backtracking, marker 1 discards the start and marker 0 restores the position.
            track[--trackPos] = textPos;
            track[--trackPos] = 0;
            stack[--stackPos] = textPos;
            track[--trackPos] = 1;

            // The counts 26, 2 and 24 match the pattern's quantifiers. MatchRepeat can advance
            // textPos before it fails, so the loop below resets textPos from track.
            if (MatchRepeat(text, ref textPos, textEnd, 26, "", "\u0000\u0002\u0004\u0005\u0003\u0001\u0006\u0009\u0013\u0000")
                && MatchRepeat(text, ref textPos, textEnd, 2, "", "\t")
                && MatchRepeat(text, ref textPos, textEnd, 24, "", "\u0000\u0002\u0004\u0005\u0003\u0001\u0006\u0009\u0013\u0000")
                && !(2 > textEnd - textPos || text[textPos] != '2' || text[textPos + 1] != 'A'))
            {
                textPos += 2;
                int start = stack[stackPos++];
                Capture(0, start, textPos);
                // Marker 2 lets a later backtrack undo this capture and put its start back on the
                // stack.
                track[--trackPos] = start;
                track[--trackPos] = 2;
                runtextpos = textPos;
                return;
            }

            while (true)
            {
                // Recover state from the variables
                runtrackpos = trackPos;
                runstackpos = stackPos;
                EnsureStorage();
                // Restore state from the variables
                trackPos = runtrackpos;
                stackPos = runstackpos;
                track = runtrack;
                stack = runstack;
                // Anything other than 1 or 2 is marker 0, and the saved entry position follows it.
                switch (track[trackPos++])
                {
                    case 1:
                        stackPos++;
                        continue;
                    case 2:
                        stack[--stackPos] = track[trackPos++];
                        Uncapture();
                        continue;
                }
                textPos = track[trackPos++];
                runtextpos = textPos;
                return;
            }
        }

        private static bool MatchRepeat(string text, ref int textPos, int textEnd, int count, string set, string category)
        {
            // Fails without moving when fewer than count characters remain, which keeps the index
            // below in range.
            if (count > textEnd - textPos)
                return false;
            // Advances first, then checks the passed characters in order; for example, count 2
            // from position 5 checks text[5] and then text[6].
            textPos += count;
            for (int remaining = count; remaining > 0; remaining--)
            {
                if (!CharInSet(text[textPos - remaining], set, category))
                    return false;
            }
            return true;
        }

        protected override bool FindFirstChar()
        {
            // Treats every position as a candidate, so Go does all the filtering.
            return true;
        }

        protected override void InitTrackCount()
        {
            runtrackcount = 3;
        }
    }
	
    public class DataMatches : Regex {
        public DataMatches() {
            pattern = "\\w{26}\\d{2}\\w{24}2A";
            roptions = RegexOptions.Compiled;

            factory = new DataMatchesFactory2();

            // Only group 0 is needed, and Go fills it with Capture(0, …).
            capsize = 1;
            base.InitializeReferences();
        }
    }
}
