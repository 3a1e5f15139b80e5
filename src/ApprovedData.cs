/*
 * Holds an item's approval, refusal and submission timestamps, the refusal reason and an approver
 * copied into its own TextIdentifier. The copy constructor accepts a null source and then leaves
 * every property null.
 */
namespace BestPractices.Infrastructure {
    public class ApprovedData {
        public DateTime? ApprovedOn { get; set; }
        public DateTime? RefusedOn { get; set; }
        public DateTime? SubmittedOn { get; set; }
        public string? RefusedFor { get; set; }
        public TextIdentifier? ApprovedBy { get; set; }

        public ApprovedData() { }

        public ApprovedData(ApprovedData other) {
            if (other != null) {
                ApprovedOn = other.ApprovedOn;
                RefusedOn = other.RefusedOn;
                SubmittedOn = other.SubmittedOn;
                RefusedFor = other.RefusedFor;
                // A new TextIdentifier is built so the copy never shares the approver object with
                // the source.
                ApprovedBy = other.ApprovedBy != null ? new TextIdentifier(other.ApprovedBy) : null;
            }
        }

        public ApprovedData(ITextIdentifier approver) {
            ApprovedBy = new TextIdentifier(approver);
        }
    }
}
