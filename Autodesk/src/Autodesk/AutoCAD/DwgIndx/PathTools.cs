using System.IO;

namespace Autodesk.AutoCAD.DwgIndx
{
    // Provides helper methods for working with file and folder paths.
    public static class PathTools
    {
        // Deletes a file if it exists.
        public static void DeleteFileIfExists(string filePath)
        {
            // An empty or invalid path makes File.Exists return false, so nothing is deleted and
            // no exception is thrown.
            if (File.Exists(filePath) == true)
                File.Delete(filePath);
        }

        // Creates a folder if it does not already exist.
        public static void CreateFolderIfMissing(string folderPath)
        {
            // CreateDirectory also creates any missing parent folders, and it does nothing if the
            // folder already exists.
            if (Directory.Exists(folderPath) == false)
                Directory.CreateDirectory(folderPath);
        }

        // Builds the path of the script file inside the output folder.
        public static string BuildScriptFilePath(WorkerParams @params)
        {
            // Always the same name, so each run overwrites the script from the previous run in the
            // same output folder.
            string fileName = "dwgextractor.scr";
            // If OutputFolderPath is rooted, the result is that folder plus the file name; a null
            // folder path throws.
            return Path.Combine(@params.OutputFolderPath, fileName);
        }

        // Creates the output folder defined in the worker parameters.
        public static void CreateOutputFolder(WorkerParams @params)
        {
            // This repeats CreateFolderIfMissing but reads the folder from the parameters.
            string outputFolderPath = @params.OutputFolderPath;

            if (Directory.Exists(outputFolderPath) == false)
                Directory.CreateDirectory(outputFolderPath);
        }
    }
}
