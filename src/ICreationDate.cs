/*
 * Marks an item exposing a non-nullable creation timestamp.
 */
namespace BestPractices.Infrastructure {
    public interface ICreationDate {
        DateTime CreatedOn { get; set; }
    }
}
