/*
 * Marks an item that can carry optional disabling state.
 */
namespace BestPractices.Infrastructure {
    public interface IDisableable {
        DisabledData? DisabledData { get; set; }
    }
}
