/*
 * Each command-line action pairs a flag string with its Execute behaviour.
 */
namespace XD
{
    abstract class ConsoleActionBase
    {
        public string flag;
        public abstract void Execute(string[] args);
    }
}
