namespace avrdudess
{
    /// <summary>
    /// Form1 creates it with itself. Form1 builds the command text in MakeCommand.
    /// </summary>
    class CmdLine
    {
        public CmdLine(Form1 owner)
        {
        }
    }
}
