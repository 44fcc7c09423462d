/*
 * Defines the stored shape of an approval step: an ApprovalGate document in approval_gates lists
 * who may approve, how many approvals it needs, and the approval and rejection records. Both
 * record lists hold the same Approval type, whose Approved flag marks which kind a record is. No
 * code here counts approvals or sets Status or CompletedAt.
 */
namespace Dravonix.Common.Workflows;

using OElite;

[DbCollection("approval_gates", DbNamingConvention.CamelCase)]
public class ApprovalGate : BaseEntity
{
    public DbObjectId OwnerTenantId { get; set; } = DbObjectId.Empty;
    public string WorkflowId { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;

    public List<string> Approvers { get; set; } = new();
    /// <summary>
    /// Defaults to one approval for every new gate.
    /// </summary>
    public int RequiredApprovals { get; set; } = 1;
    public List<Approval> Approvals { get; set; } = new();
    public List<Approval> Rejections { get; set; } = new();
    public ApprovalGateStatus Status { get; set; }
    public DateTime? CompletedAt { get; set; }
    public DateTime CreatedAt { get; set; } = DateTime.UtcNow;
}

public class Approval
{
    public string Id { get; set; } = string.Empty;
    public string GateId { get; set; } = string.Empty;
    public string ApproverId { get; set; } = string.Empty;
    public string Comments { get; set; }
    public DateTime ApprovedAt { get; set; }
    public bool Approved { get; set; } // true for approved, false for rejected
}

public class ApprovalResult
{
    public bool Success { get; set; }
    public string Message { get; set; }
}

public class ApprovalGateCollection : BaseEntityCollection<ApprovalGate>
{
    public ApprovalGateCollection() : base()
    {
    }

    public ApprovalGateCollection(IEnumerable<ApprovalGate> items) : base()
    {
        this.AddRange(items);
    }
}
