/*
 * Pairs a Guid with text that is read through GetText.
 */
namespace BestPractices.Infrastructure {
    public interface ITextIdentifier {
        Guid Identifier { get; set; }
        string GetText();
    }
}
