/*
 * Checks the copying rules of TextIdentifier and of the approved, disabled and published data
 * classes. Each copy constructor carries over every field and gives the copy its own person, so
 * renaming one side leaves the other unchanged. A null source or a missing person copies as empty.
 * Each test builds its own objects and shares only the fixed Id and On values.
 */
namespace BestPractices.Infrastructure {
    public class RecordDataTests {
        private static readonly Guid Id = Guid.NewGuid();
        /// <summary>
        /// A fixed date, so the AddDays offsets below give distinct, predictable values for each
        /// date field.
        /// </summary>
        private static readonly DateTime On = new DateTime(2026, 1, 2);

        [Fact]
        public void TextIdentifierIsASnapshotOfItsSource() {
            var source = new TextIdentifier(Id, "Ann");
            var copy = new TextIdentifier(source);
            // Renaming the source after the copy is made shows that the copy kept the text it had
            // and holds no live link.
            source.Text = "Bob";
            Assert.Equal("Ann", copy.GetText());
            Assert.Equal(Id, copy.Identifier);
        }

        [Fact]
        public void ApprovedDataSetsOnlyTheApproverAndCopiesAllFields() {
            var data = new ApprovedData(new TextIdentifier(Id, "Ann"));
            Assert.Equal(Id, data.ApprovedBy!.Identifier);
            Assert.Equal("Ann", data.ApprovedBy.GetText());
            Assert.Null(data.ApprovedOn);
            Assert.Null(data.RefusedOn);
            Assert.Null(data.SubmittedOn);
            Assert.Null(data.RefusedFor);

            // Each date gets a different offset, so a copy that swapped two fields would fail an
            // assertion.
            data.ApprovedOn = On;
            data.RefusedOn = On.AddDays(1);
            data.SubmittedOn = On.AddDays(2);
            data.RefusedFor = "late";
            var copy = new ApprovedData(data);
            // Renaming the copy's approver and then reading the original's text proves the
            // approver was duplicated, not shared.
            copy.ApprovedBy!.Text = "Bob";
            Assert.Equal(On, copy.ApprovedOn);
            Assert.Equal(On.AddDays(1), copy.RefusedOn);
            Assert.Equal(On.AddDays(2), copy.SubmittedOn);
            Assert.Equal("late", copy.RefusedFor);
            Assert.Equal(Id, copy.ApprovedBy.Identifier);
            Assert.Equal("Ann", data.ApprovedBy.GetText());
        }

        [Fact]
        public void DisabledDataSetsTheDisablerAndCopiesAllFields() {
            var data = new DisabledData(new TextIdentifier(Id, "Ann"));
            Assert.Equal(Id, data.DisabledBy!.Identifier);
            Assert.Equal("Ann", data.DisabledBy.GetText());
            Assert.Null(data.DisabledOn);

            data.DisabledOn = On;
            var copy = new DisabledData(data);
            copy.DisabledBy!.Text = "Bob";
            Assert.Equal(On, copy.DisabledOn);
            Assert.Equal(Id, copy.DisabledBy.Identifier);
            Assert.Equal("Ann", data.DisabledBy.GetText());
        }

        [Fact]
        public void PublishedDataSetsThePublisherAndCopiesAllFields() {
            var data = new PublishedData(new TextIdentifier(Id, "Ann"));
            Assert.Equal(Id, data.PublishedBy.Identifier);
            Assert.Equal("Ann", data.PublishedBy.GetText());
            Assert.Equal(default, data.PublishOn);

            data.PublishOn = On;
            var copy = new PublishedData(data);
            copy.PublishedBy.Text = "Bob";
            Assert.Equal(On, copy.PublishOn);
            Assert.Equal(Id, copy.PublishedBy.Identifier);
            Assert.Equal("Ann", data.PublishedBy.GetText());
        }

        [Fact]
        public void CopyOfANullSourceIsEmpty() {
            // The null! cast picks the copy constructor over the one taking a person and silences
            // the nullable warning. Copying null must give an object with every field empty.
            var approved = new ApprovedData((ApprovedData)null!);
            Assert.Null(approved.ApprovedBy);
            Assert.Null(approved.ApprovedOn);
            var disabled = new DisabledData((DisabledData)null!);
            Assert.Null(disabled.DisabledBy);
            Assert.Null(disabled.DisabledOn);
            var published = new PublishedData((PublishedData)null!);
            Assert.Null(published.PublishedBy);
            Assert.Equal(default, published.PublishOn);
        }

        [Fact]
        public void CopyOfASourceWithoutPersonHasNoPerson() {
            // A source built with an object initializer but no person must copy to no person at
            // all, not to an empty TextIdentifier.
            Assert.Null(new ApprovedData(new ApprovedData { ApprovedOn = On }).ApprovedBy);
            Assert.Null(new DisabledData(new DisabledData { DisabledOn = On }).DisabledBy);
            Assert.Null(new PublishedData(new PublishedData { PublishOn = On }).PublishedBy);
        }
    }
}
