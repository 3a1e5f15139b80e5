/*
 * Builds one Document with every part of each interface it implements filled in. It copies that
 * document's approval, publication and disabling data into a second Document, renames the copy's
 * approver and prints both to the console. Main runs top to bottom and shares no state beyond its
 * locals.
 */
namespace BestPractices.Infrastructure.Example {
    /// <summary>
    /// A caller's own record, carrying every part that the library offers.
    /// </summary>
    public class Document : IApprovable, ICreatedBy, ICreationDate, IDisableable, IModificationDate,
        IOwnable, IPublishable, IWithPreferredCulture {
        public ApprovedData? ApprovedData { get; set; }
        /// <summary>
        /// Starts as an empty TextIdentifier rather than null, so Creator is set even when an
        /// initializer leaves it out, as the copy in Main does.
        /// </summary>
        public TextIdentifier Creator { get; set; } = new TextIdentifier();
        public DateTime CreatedOn { get; set; }
        public DisabledData? DisabledData { get; set; }
        public DateTime ModifiedOn { get; set; }
        public TextIdentifier? Owner { get; set; }
        public PublishedData? Published { get; set; }
        public string? PreferredCulture { get; set; }
    }

    public static class Program {
        public static void Main() {
            var ann = new TextIdentifier(Guid.NewGuid(), "Ann");
            var bob = new TextIdentifier(Guid.NewGuid(), "Bob");
            // Creator and Owner each get their own TextIdentifier built from ann rather than ann
            // itself, so later edits to ann's text leave both unchanged.
            var document = new Document {
                Creator = new TextIdentifier(ann),
                CreatedOn = new DateTime(2026, 1, 1),
                ModifiedOn = new DateTime(2026, 1, 2),
                Owner = new TextIdentifier(ann),
                PreferredCulture = "en-GB",
                ApprovedData = new ApprovedData(bob) { SubmittedOn = new DateTime(2026, 1, 3), ApprovedOn = new DateTime(2026, 1, 4) },
                Published = new PublishedData(bob) { PublishOn = new DateTime(2026, 1, 5) },
                DisabledData = new DisabledData(ann) { DisabledOn = new DateTime(2026, 1, 6) },
            };
            // Only the three data parts are copied, and every other property keeps its default.
            // The copy constructors duplicate the person inside, so renaming the copy's approver
            // on the next line leaves document still showing Bob.
            var copy = new Document {
                ApprovedData = new ApprovedData(document.ApprovedData),
                Published = new PublishedData(document.Published),
                DisabledData = new DisabledData(document.DisabledData),
            };
            copy.ApprovedData.ApprovedBy!.Text = "Carol";

            // The d format follows the current culture, not PreferredCulture, which is only
            // printed.
            Console.WriteLine($"Created by {document.Creator.GetText()} on {document.CreatedOn:d}, modified on {document.ModifiedOn:d}");
            Console.WriteLine($"Owned by {document.Owner.GetText()}, preferred culture {document.PreferredCulture}");
            Console.WriteLine($"Submitted on {document.ApprovedData.SubmittedOn:d}, approved by {document.ApprovedData.ApprovedBy!.GetText()} on {document.ApprovedData.ApprovedOn:d}");
            Console.WriteLine($"Published by {document.Published.PublishedBy.GetText()} on {document.Published.PublishOn:d}");
            Console.WriteLine($"Disabled by {document.DisabledData.DisabledBy!.GetText()} on {document.DisabledData.DisabledOn:d}");
            Console.WriteLine($"Copy approved by {copy.ApprovedData.ApprovedBy.GetText()}, published by {copy.Published.PublishedBy.GetText()}, disabled by {copy.DisabledData.DisabledBy!.GetText()} on {copy.DisabledData.DisabledOn:d}");
        }
    }
}
