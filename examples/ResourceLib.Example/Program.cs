namespace ResourceLib.Example {
    using System;
    using ResourceLib.Properties;

    /// <summary>
    ///   Looks up each name given as an argument in ResourceLib's resources
    ///   and prints the type of the image that came back.
    /// </summary>
    internal static class Program {

        private static void Main(string[] args) {
            foreach (string name in args) {
                object obj = Resources.ResourceManager.GetObject(name, Resources.Culture);
                Console.WriteLine(name + ": " + (obj == null ? "not found" : obj.GetType().FullName));
            }
        }
    }
}
