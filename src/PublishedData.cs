/*
 * Records who published an item and its PublishOn time, copying the publisher into a new
 * TextIdentifier.
 */
namespace BestPractices.Infrastructure {
    public class PublishedData {
        public TextIdentifier PublishedBy { get; set; }
        public DateTime PublishOn { get; set; }

        public PublishedData() { }

        /// <summary>
        /// Fills PublishedBy from the publisher's Identifier and GetText. PublishOn stays at the
        /// DateTime default until it is assigned.
        /// </summary>
        public PublishedData(ITextIdentifier publisher) {
            PublishedBy = new TextIdentifier();
            PublishedBy.Identifier = publisher.Identifier;
            PublishedBy.Text = publisher.GetText();
        }

        public PublishedData(PublishedData other) {
            if (other != null) {
                PublishedBy = other.PublishedBy != null ? new TextIdentifier(other.PublishedBy) : null;
                PublishOn = other.PublishOn;
            }
        }
    }
}
