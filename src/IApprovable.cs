/*
 * Marks an item that can carry optional approval state.
 */
namespace BestPractices.Infrastructure {
    public interface IApprovable {
        ApprovedData? ApprovedData { get; set; }
    }
}
