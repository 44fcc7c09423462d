using System.Collections.Generic;
using Newtonsoft.Json;

namespace Dravonix.Common.Telemetry
{
    /// <summary>
    /// Integration settings for external systems
    /// </summary>
    public class IntegrationSettings
    {
        /// <summary>
        /// Slack webhook URLs
        /// </summary>
        public Dictionary<string, string> SlackWebhooks { get; set; } = new();
        
        /// <summary>
        /// PagerDuty integration keys
        /// </summary>
        public Dictionary<string, string> PagerDutyKeys { get; set; } = new();
        
        /// <summary>
        /// Email settings
        /// </summary>
        public EmailSettings EmailSettings { get; set; } = new();
        
        /// <summary>
        /// Webhook endpoints
        /// </summary>
        public List<WebhookEndpoint> WebhookEndpoints { get; set; } = new();
        
        /// <summary>
        /// External tool integrations
        /// </summary>
        public Dictionary<string, object> ExternalTools { get; set; } = new();
    }
}
