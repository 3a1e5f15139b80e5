/*
 * A Guid-plus-text pair that the other data classes use to copy any ITextIdentifier into a
 * separate object.
 */
namespace BestPractices.Infrastructure {
    public class TextIdentifier : ITextIdentifier {
        public string Text { get; set; }
        public Guid Identifier { get; set; }

        public TextIdentifier() {
            
        }

        /// <summary>
        /// Reads the text through GetText, so any ITextIdentifier implementation can be copied, not
        /// only this class.
        /// </summary>
        public TextIdentifier(ITextIdentifier textIdentifier) {
            Identifier = textIdentifier.Identifier;
            Text = textIdentifier.GetText();
        }
        public TextIdentifier(Guid identifier, string text) {
            Identifier = identifier;
            Text = text;
        }

        public string GetText() {
            return Text;
        }
    }
}
