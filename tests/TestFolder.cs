using System.IO;

namespace Tests
{
    internal static class TestFolder
    {
        /// <summary>
        /// Writes each relative path and content pair below a new temp folder and returns it.
        /// </summary>
        public static string Create(params string[] pathsAndContents)
        {
            var root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(root);
            for (var index = 0; index < pathsAndContents.Length; index += 2)
            {
                var path = Path.Combine(root, pathsAndContents[index]);
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllText(path, pathsAndContents[index + 1]);
            }

            return root;
        }
    }
}
