/*
 * Marks an item that may name an owning identifier.
 */
namespace BestPractices.Infrastructure {
    public interface IOwnable {
        TextIdentifier? Owner { get; set; }
    }
}
