/*
 * Marks an item exposing the identifier of its creator.
 */
namespace BestPractices.Infrastructure {
    public interface ICreatedBy {
        TextIdentifier Creator { get; set; }
    }
}
