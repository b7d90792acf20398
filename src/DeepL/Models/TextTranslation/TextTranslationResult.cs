namespace DeepL.Models.TextTranslation
{
    /// <summary>
    /// The answer of <see cref="ITextTranslationRequester.Translate"/>.
    /// </summary>
    public class TextTranslationResult
    {
        public string TranslatedText { get; }

        public TextTranslationResult(string translatedText)
        {
            this.TranslatedText = translatedText;
        }
    }
}
