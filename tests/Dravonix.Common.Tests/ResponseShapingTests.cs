/*
 * Checks how stored entities are turned into response objects: string ids, paging figures,
 * optional ids, public status page URLs, monitor lists and per-channel notification addresses.
 * Every entity uses the same valid 24-hex-digit id, so each id string that comes out can be
 * compared with that text.
 */
using Dravonix.Common.Jobs;
using Dravonix.Common.Jobs.Enums;
using Dravonix.Common.Jobs.Responses;
using Dravonix.Common.Monitoring;
using Dravonix.Common.Monitoring.Enums;
using Dravonix.Common.Monitoring.Responses;
using Dravonix.Common.Tenants.Requests;
using Dravonix.Common.Workflows;
using Dravonix.Common.Workflows.Responses;
using OElite;
using StoredDefinitionResponse = Dravonix.Common.WorkflowDefinitions.Responses.WorkflowDefinitionResponse;

namespace Dravonix.Common.Tests;

public class ResponseShapingTests
{
    /// <summary>
    /// The text has exactly 24 hex digits, so the DbObjectId constructor accepts it instead of
    /// throwing.
    /// </summary>
    private static readonly DbObjectId StoredId = new("64b7f0c2a1b2c3d4e5f60718");

    [Fact]
    public void PagedJobResponse_ShapesJobsAndPages()
    {
        var job = new DravonixJob { Id = StoredId, JobId = "job-1", JobType = "send_email", Status = JobStatus.Pending, Priority = JobPriority.High };

        // 45 items at 20 per page need 3 pages (2.25 rounded up), so page 2 has both a next and a
        // previous page.
        var page = new PagedJobResponse([job], totalCount: 45, pageNumber: 2, pageSize: 20);

        var item = Assert.Single(page.Items);
        Assert.Equal(("64b7f0c2a1b2c3d4e5f60718", "job-1", "send_email", "Pending", "High"),
            (item.Id, item.JobId, item.JobType, item.Status, item.Priority));
        // The id arrives as its text, and the status and priority enums as their names.
        Assert.Equal(3, page.TotalPages);
        Assert.True(page.HasNextPage);
        Assert.True(page.HasPreviousPage);
    }

    [Fact]
    public void PagedJobResponse_WithPageSizeZero_HasNoPages()
    {
        // A page size of 0 is expected to give 0 pages, not a division error, and then no next or
        // previous page.
        var page = new PagedJobResponse([], totalCount: 10, pageNumber: 1, pageSize: 0);

        Assert.Equal(0, page.TotalPages);
        Assert.False(page.HasNextPage);
        Assert.False(page.HasPreviousPage);
    }

    [Fact]
    public void PagedWorkflowResponse_OnLastPage_HasNoNextPage()
    {
        // Null items are expected to give an empty list. 40 items at 10 per page make exactly 4
        // pages, so page 4 is the last page.
        var page = new PagedWorkflowResponse(null!, totalCount: 40, pageNumber: 4, pageSize: 10);

        Assert.Empty(page.Items);
        Assert.Equal(4, page.TotalPages);
        Assert.False(page.HasNextPage);
        Assert.True(page.HasPreviousPage);
    }

    [Fact]
    public void GetTenantsRequest_SkipsThePagesBeforeIt()
    {
        // Skip is the number of items before the page: (3 - 1) * 25 = 50. A request left at its
        // defaults skips nothing.
        Assert.Equal(50, new GetTenantsRequest { Page = 3, PageSize = 25 }.Skip);
        Assert.Equal(0, new GetTenantsRequest().Skip);
    }

    [Fact]
    public void StoredWorkflowDefinition_ShapesAsResponse()
    {
        var definition = new WorkflowDefinition
        {
            Id = StoredId,
            WorkflowDefinitionId = "orders",
            Name = "Orders",
            InitialState = "created",
            FinalStates = ["done"],
            OwnerTenantId = StoredId
        };

        // The id and the owner tenant id are read back as text. The owner application id is never
        // set, and the test expects null rather than the text of an empty id.
        var response = new StoredDefinitionResponse(definition);

        Assert.Equal("64b7f0c2a1b2c3d4e5f60718", response.Id);
        Assert.Equal(("orders", "Orders", "created"), (response.WorkflowDefinitionId, response.Name, response.InitialState));
        Assert.Equal(["done"], response.FinalStates);
        Assert.Equal("64b7f0c2a1b2c3d4e5f60718", response.OwnerTenantId);
        Assert.Null(response.OwnerApplicationId);
    }

    [Fact]
    public void IncidentResponse_NamesTheMonitorOnlyWhenThereIsOne()
    {
        var withMonitor = new Incident { IncidentId = "inc-1", Title = "API down", MonitorId = StoredId };
        // This incident has a primary service but no monitor, so its response is expected to have
        // no monitor id.
        var withoutMonitor = new Incident { IncidentId = "inc-2", Title = "Slow pages", PrimaryServiceId = StoredId };

        Assert.Equal("64b7f0c2a1b2c3d4e5f60718", new IncidentResponse(withMonitor).MonitorId);
        Assert.Equal("API down", new IncidentResponse(withMonitor).Title);
        Assert.Null(new IncidentResponse(withoutMonitor).MonitorId);
        // An optional id that was never set stays null on the entity itself.
        Assert.Null(withMonitor.PrimaryServiceId);
    }

    [Fact]
    public void StatusPageResponse_PublicUrlIsTheCustomDomainElseTheSubdomain()
    {
        var custom = new StatusPage { Subdomain = "acme", CustomDomain = "status.acme.test" };
        var plain = new StatusPage { Subdomain = "acme" };
        // An empty custom domain counts as none, so this page is expected to fall back to its
        // subdomain URL, as the plain page does.
        var emptyDomain = new StatusPage { Subdomain = "acme", CustomDomain = "" };

        Assert.Equal("https://status.acme.test", new StatusPageResponse(custom).PublicUrl);
        Assert.Equal("https://acme.statuspages.example", new StatusPageResponse(plain).PublicUrl);
        Assert.Equal("https://acme.statuspages.example", new StatusPageResponse(emptyDomain).PublicUrl);
    }

    [Fact]
    public void UptimeMonitorListResponse_ShapesEachMonitor()
    {
        // The second monitor has no id and sets its status, so the list must cope with an unset id
        // and keep a status that was given.
        var monitors = new UptimeMonitorCollection
        {
            new() { Id = StoredId, Name = "API", Url = "https://api.test/health" },
            new() { Name = "Site", Url = "https://www.test", Status = MonitorStatus.Up }
        };

        var list = new UptimeMonitorListResponse(monitors, totalCount: 2, pageNumber: 1, pageSize: 10);

        Assert.Equal(["API", "Site"], list.Monitors.Select(m => m.Name));
        Assert.Equal("64b7f0c2a1b2c3d4e5f60718", list.Monitors[0].MonitorId);
        // The first monitor never sets a status, so Inactive is its default.
        Assert.Equal(MonitorStatus.Inactive, list.Monitors[0].Status);
        Assert.Equal(MonitorStatus.Up, list.Monitors[1].Status);
        Assert.Equal(2, list.TotalCount);
    }

    [Fact]
    public void NotificationSubscription_RoutesEmailToTheAddressAndOthersToThePhone()
    {
        var subscription = new NotificationSubscription
        {
            Email = "ops@acme.test",
            PhoneNumber = "+15550100",
            Channels = [NotificationChannelType.Email, NotificationChannelType.Sms]
        };
        // This subscription has an SMS channel but no phone number, so its one channel is expected
        // to get an empty address.
        var noPhone = new NotificationSubscription { Channels = [NotificationChannelType.Sms] };

        var configs = subscription.ChannelConfigs;

        // The addresses follow the order of Channels: Email takes the email address and Sms takes
        // the phone number.
        Assert.Equal(["ops@acme.test", "+15550100"], configs.Select(c => c.Address));
        Assert.All(configs, c => Assert.True(c.IsEnabled));
        Assert.Equal("", Assert.Single(noPhone.ChannelConfigs).Address);
    }
}
