using System;

namespace XD.Flags
{
    class OutputFlag : ConsoleActionBase
    {
        public OutputFlag()
        {
            // Matches the flag position in "xD [input file] [flag] [output file]".
            flag = "-o";
        }

        public override void Execute(string[] args)
        {
        }
    }
}
