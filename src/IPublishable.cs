/*
 * Marks an item that can carry optional publication state.
 */
namespace BestPractices.Infrastructure {
    public interface IPublishable {
        PublishedData? Published { get; set; }
    }
}
