using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Dravonix.Common.Tenants.Requests
{
    /// <summary>
    /// Request to update an existing tenant
    /// </summary>
    public class UpdateTenantRequest
    {
        /// <summary>
        /// Tenant display name
        /// </summary>
        [Required(ErrorMessage = "Tenant name is required")]
        [StringLength(100, MinimumLength = 2, ErrorMessage = "Tenant name must be between 2 and 100 characters")]
        public string Name { get; set; } = string.Empty;
        
        /// <summary>
        /// Tenant description
        /// </summary>
        [StringLength(500, ErrorMessage = "Description cannot exceed 500 characters")]
        public string? Description { get; set; }
        
        /// <summary>
        /// Contact email address
        /// </summary>
        [Required(ErrorMessage = "Contact email is required")]
        [EmailAddress(ErrorMessage = "Invalid email address format")]
        [StringLength(100, ErrorMessage = "Email cannot exceed 100 characters")]
        public string ContactEmail { get; set; } = string.Empty;
        
        /// <summary>
        /// Subscription plan
        /// </summary>
        [StringLength(50, ErrorMessage = "Subscription plan cannot exceed 50 characters")]
        public string? SubscriptionPlan { get; set; }
        
        /// <summary>
        /// Whether the tenant is active
        /// </summary>
        public bool? IsActive { get; set; }
        
        /// <summary>
        /// Subscription expiry time (UTC)
        /// </summary>
        public DateTime? SubscriptionExpiryUtc { get; set; }
        
        /// <summary>
        /// Tenant configuration values
        /// </summary>
        public Dictionary<string, object>? Configuration { get; set; }
    }
}
