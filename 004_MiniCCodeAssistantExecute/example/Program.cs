using System;

namespace MiniC.CodeAssistant.Execute.Example
{
    /// <summary>
    /// Example: Example.exe folder archive.zip targetFolder fileToOpen
    /// zips the folder, unzips the archive into the target folder and asks the IDE to open the file.
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            Execute execute = new Execute();
            execute.CreatZip(args[0], args[1]);
            execute.UnZip(args[1], args[2]);
            execute.RunIDE(args[3]);
        }
    }
}
