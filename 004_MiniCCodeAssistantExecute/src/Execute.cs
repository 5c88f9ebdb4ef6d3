/*
 * Provides zip extraction, zip creation and launching of a locally installed IDE on a given file.
 * RunIDE gets the executable path from GetLocalIDE, starts it hidden with redirected streams, and
 * blocks until the IDE exits.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Diagnostics;

namespace MiniC.CodeAssistant.Execute
{
    public class Execute
    {
        public void UnZip(String zipPath, String folderPath)
        {
            //解壓縮ECG檔
            ZipFile.ExtractToDirectory(zipPath, folderPath);
        }

        public void CreatZip(String folderPath, String zipPath)
        {
            ZipFile.CreateFromDirectory(folderPath, zipPath);
        }

        public void RunIDE(String file)
        {
            String local_IDE_path = GetLocalIDE();
            // If no executable is found, the method returns without starting anything or reporting
            // it.
            if (File.Exists(local_IDE_path))
            {
                Process p = new Process();
                p.StartInfo.FileName = local_IDE_path;
                p.StartInfo.Arguments = "\"" + file + "\"";
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardInput = true;
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.RedirectStandardError = true;
                p.StartInfo.CreateNoWindow = true;
                p.Start();     //阻塞
                // The output pipes are drained, so an IDE that writes much cannot block on them.
                p.BeginOutputReadLine();
                p.BeginErrorReadLine();

                // The caller stays blocked here until the IDE process ends.
                p.WaitForExit();
                p.Close();
            }
        }

        private string GetLocalIDE()
        {
            String LargestVersion_folder = "";
            String IDE_root = "C:\\PADAUK_Tool";
            if (Directory.Exists(IDE_root) && Directory.GetDirectories(IDE_root).Length > 0)
            {
                //找到最大版本號的

                String[] dirs = Directory.GetDirectories(IDE_root);
                for(int i=0;i<dirs.Length;i++)
                {
                    DirectoryInfo dir = new DirectoryInfo(dirs[i]);
                    // Strips the root and its separator to get the bare folder name, e.g.
                    // "C:\PADAUK_Tool\0.91x" gives "0.91x".
                    String name = dirs[i].Remove(0, IDE_root.Length + 1);
                    Double version;
                    // A folder qualifies only if it holds the IDE executable and its first four
                    // characters parse as a number, such as "0.91".
                    if (dir.GetFiles("FPPA IDE.exe").Length != 0 && name.Length >= 4 && Double.TryParse(name.Substring(0, 4), out version))
                    {
                        // Each qualifying folder overwrites the previous one, so the last one in
                        // GetDirectories order is kept.
                        LargestVersion_folder = name;
                    }
                }            
                
            }
            return IDE_root + "\\" + LargestVersion_folder + "\\" + "FPPA IDE.exe";
        }
    }
}
