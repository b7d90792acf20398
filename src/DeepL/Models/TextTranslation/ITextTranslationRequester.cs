using System.Globalization;
using System.Threading.Tasks;

namespace DeepL.Models.TextTranslation
{
    /// <summary>
    /// Sends texts to the translation service. The library's caller hands an implementation in.
    /// </summary>
    public interface ITextTranslationRequester
    {
        Task<TextTranslationResult> Translate(string text, CultureInfo targetLanguage);

        Task<DetectLanguageResult> DetectLanguage(string text);
    }
}
