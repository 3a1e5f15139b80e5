/*
 * Records when and by whom an item was disabled. Both non-default constructors copy the identifier
 * into a fresh TextIdentifier instead of keeping the given object.
 */
namespace BestPractices.Infrastructure {
    public class DisabledData {
        public DateTime? DisabledOn { get; set; }
        public TextIdentifier? DisabledBy { get; set; }

        public DisabledData() { }

        public DisabledData(DisabledData other) {
            if (other != null) {
                DisabledOn = other.DisabledOn;
                DisabledBy = other.DisabledBy != null ? new TextIdentifier(other.DisabledBy) : null;
            }
        }

        public DisabledData(ITextIdentifier textIdentifier) {
            DisabledBy = new TextIdentifier(textIdentifier);
        }
    }
}
