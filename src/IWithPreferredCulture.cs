/*
 * Marks an item that may name a preferred culture string.
 */
namespace BestPractices.Infrastructure {
    public interface IWithPreferredCulture {
        string? PreferredCulture { get; set; }
    }
}
