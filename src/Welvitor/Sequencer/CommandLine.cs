namespace Welvitor.Sequencer
{
    /// <summary>
    /// Wrapper for a command line - MUST be public since (new) we return this object
    /// (dynamically built) to outside caller to get command info
    /// </summary>
    public class CommandLine
    {
        private string testType;
        private string exeName;
        /// <summary>
        /// The argument arrays and the file name start as null; callers must check for null before
        /// using them.
        /// </summary>
        private string[] commandArgs = null;
        private string commandFileName = null;
        private string[] commandFileArgs = null;
        private string[] commandFilePipedArgs = null;

        /// <summary>
        /// Only the test type is set here; the executable and arguments are assigned through the
        /// properties.
        /// </summary>
        public CommandLine(string testType)
        {
            this.testType = testType;
        }

        public string Executable
        {
            get { return exeName; }
            set { exeName = value; }
        }

        public string[] CommandArgs
        {
            get { return commandArgs; }
            set { commandArgs = value; }
        }

        public string CommandFileName
        {
            get { return commandFileName; }
            set { commandFileName = value; }
        }

        public string[] CommandFileArgs
        {
            get { return commandFileArgs; }
            set { commandFileArgs = value; }
        }

        /// <summary>
        /// Arguments for the command file that are kept apart from CommandFileArgs.
        /// </summary>
        public string[] CommandFilePipedArguments
        {
            get { return commandFilePipedArgs; }
            set { commandFilePipedArgs = value; }
        }
    }
}
