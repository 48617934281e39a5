namespace WeltaTo
{
    
    /// <summary>
    /// FlagOpen Enumeration: how IAudioFile.OpenFile opens the file. READ, the default there, is
    /// the only member the interop names; its number is not known from the code.
    /// </summary>
    public enum FlagOpen
    {
        
        READ = 0,
    }
}
