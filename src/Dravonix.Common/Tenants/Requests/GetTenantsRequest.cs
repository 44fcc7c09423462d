using System.ComponentModel.DataAnnotations;

namespace Dravonix.Common.Tenants.Requests
{
    /// <summary>
    /// Request to list tenants with filtering and paging
    /// </summary>
    public class GetTenantsRequest
    {
        /// <summary>
        /// Search term
        /// </summary>
        [StringLength(100, ErrorMessage = "Search term cannot exceed 100 characters")]
        public string? SearchTerm { get; set; }
        
        /// <summary>
        /// Filter by active status
        /// </summary>
        public bool? IsActive { get; set; }
        
        /// <summary>
        /// Filter by subscription plan
        /// </summary>
        [StringLength(50, ErrorMessage = "Subscription plan filter cannot exceed 50 characters")]
        public string? SubscriptionPlan { get; set; }
        
        /// <summary>
        /// Page number (1-based)
        /// </summary>
        [Range(1, int.MaxValue, ErrorMessage = "Page must be greater than 0")]
        public int Page { get; set; } = 1;
        
        /// <summary>
        /// Number of items per page
        /// </summary>
        [Range(1, 100, ErrorMessage = "Page size must be between 1 and 100")]
        public int PageSize { get; set; } = 20;
        
        /// <summary>
        /// Number of items to skip
        /// </summary>
        public int Skip => (Page - 1) * PageSize;
    }
}
