namespace dummyReader
{
    public static class Globals
    {
        /// <summary>
        /// Set while the program exits, so the instance windows close without asking.
        /// </summary>
        public static bool exit = false;
    }
}
