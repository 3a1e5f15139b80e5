/*
 * Marks an item exposing a non-nullable last modification timestamp.
 */
namespace BestPractices.Infrastructure {
    public interface IModificationDate {
        DateTime ModifiedOn { get; set; }
    }
}
