/*
 * For "-o", stores input and output paths in Program's static fields, then copies input to output,
 * overwriting.
 */
using System;
using System.IO;

namespace XD.Flags
{
    class OutputFlag : ConsoleActionBase
    {
        public OutputFlag()
        {
            flag = "-o";
        }

        public override void Execute(string[] args)
        {
            Program.INPUT_FILE = args[0];
            Program.OUTPUT_FILE = args[2];

            File.Copy(Program.INPUT_FILE, Program.OUTPUT_FILE, true);
        }
    }
}
