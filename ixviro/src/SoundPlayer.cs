namespace ixviro
{
    public enum soundType { def, shareStop }

    /// <summary>Plays the program's sounds through Global.Util.Sound.</summary>
    public static class SoundPlayer
    {
        public static void play(soundType type)
        {
            Global.Util.Sound.playAlarm();
        }
    }

    public static class deskto
    {
        /// <summary>cliData of the notice window's requests, and its list-layout id.</summary>
        public enum MsgType { NOTIFY = Global.Data.CliData.NOTICE }
    }
}
