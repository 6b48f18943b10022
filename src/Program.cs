/*
 * Registers the flag actions, then dispatches on the second argument: with fewer than two
 * arguments it prints usage; otherwise each registered action whose flag equals args[1] executes
 * with the whole array, and an error names the flag if none matched.
 */
using System;
using System.Collections.Generic;

namespace XD
{
    class Program
    {
        public static string INPUT_FILE;
        public static string OUTPUT_FILE;
        public static List<ConsoleActionBase> Flags = new List<ConsoleActionBase>();

        static void Main(string[] args)
        {
            /*
             * Add flags.
             */
            Flags.Add(new XD.Flags.OutputFlag());

            // Arguments are positional: input file, flag, output file.
            if(args.Length < 2)
            {
                Console.Title = "xD Compiler";

                Console.WriteLine("xD Compiler");
                Console.WriteLine("Syntax: xD [input file] [flag] [output file]");
            }
            else
            {
                bool found = false;

                // There is no break, so every action with a matching flag runs.
                for (int i = 0; i < Flags.Count; i++)
				{
                    if(Flags[i].flag == args[1])
                    {
                        Flags[i].Execute(args);
                        found = true;
                    }
                }

                if(!found)
                {
                    Console.WriteLine("The entered flag could not be found: " + args[1]);
                }
            }
        }
    }
}
