/*
 * Plays the system asterisk sound, whatever sound type is asked for.
 */
using System.Media;

namespace PDA_Common
{
    public static class SoundFile
    {
        public enum SoundType
        {
            Information
        }

        public static void PlaySound(SoundType type)
        {
            SystemSounds.Asterisk.Play();
        }
    }
}
