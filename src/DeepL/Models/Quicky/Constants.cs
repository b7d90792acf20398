/*
 * Maximum quicky source text lengths, read by Quicky.TranslateAsync before translating.
 */
namespace DeepL.Models.Quicky
{
    public static class Constants
    {
        public static int QuickyMaxSourceTextLengthFreeUser => 1000;

        public static int QuickyMaxSourceTextLengthProUser => 5000;
    }
}
