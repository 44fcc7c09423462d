/*
 * Runs the request classes through the DataAnnotations validator and compares the exact error
 * messages, in order, for good input, missing required fields, and broken length, pattern, email
 * and range rules. Since lists are compared for equality, adding, rewording or reordering a
 * validation attribute changes the expected lists here.
 */
using System.ComponentModel.DataAnnotations;
using Dravonix.Common.Jobs.Requests;
using Dravonix.Common.Monitoring.Requests;
using Dravonix.Common.Tenants.Requests;
using Dravonix.Common.Workflows.Requests;

namespace Dravonix.Common.Tests;

public class RequestValidationTests
{
    private static List<string> Validate(object request)
    {
        var results = new List<ValidationResult>();
        // Passing true validates every property attribute; with false the validator checks only
        // Required, and none of the length, pattern or range messages below would appear.
        Validator.TryValidateObject(request, new ValidationContext(request), results, true);
        return results.Select(r => r.ErrorMessage!).ToList();
    }

    [Fact]
    public void GoodRequests_AreAccepted()
    {
        // Each request sets only its required fields, so its other fields must pass validation
        // when left at their defaults.
        Assert.Empty(Validate(new CreateJobRequest { JobType = "send_email" }));
        Assert.Empty(Validate(new CreateWorkflowRequest { WorkflowType = "order-processing" }));
        Assert.Empty(Validate(new CreateTenantRequest { TenantId = "acme-co", Name = "Acme", ContactEmail = "ops@acme.test" }));
        Assert.Empty(Validate(new CreateStatusPageRequest { Title = "Acme status", Slug = "acme-status", AutoRefreshSeconds = 60 }));
        Assert.Empty(Validate(new CreateIncidentRequest { Title = "API down" }));
    }

    [Fact]
    public void MissingRequiredFields_AreNamed()
    {
        // Each missing field is expected to give only its "required" message, with no length or
        // pattern message added for the same empty value.
        Assert.Equal(["Job type is required"], Validate(new CreateJobRequest()));
        Assert.Equal(["Workflow type is required"], Validate(new CreateWorkflowRequest()));
        Assert.Equal(["Title is required", "Slug is required"], Validate(new CreateStatusPageRequest()));
        Assert.Equal(["Title is required"], Validate(new CreateIncidentRequest()));
    }

    [Fact]
    public void BrokenLengthPatternFormatAndRangeRules_AreNamed()
    {
        // The three fields break three different rules: the space and capitals break the tenant ID
        // pattern, one character is below the name's minimum of 2, and the email has no valid
        // address form.
        var tenant = new CreateTenantRequest { TenantId = "Acme Co", Name = "A", ContactEmail = "not-an-email" };
        Assert.Equal(
            ["Tenant ID must be lowercase alphanumeric with hyphens only", "Tenant name must be between 2 and 100 characters", "Invalid email address format"],
            Validate(tenant));

        // The space and "!" break the job type pattern; 101 characters is one above the maximum of
        // 100.
        Assert.Equal(["Job type can only contain letters, numbers, underscores, and hyphens"],
            Validate(new CreateJobRequest { JobType = "send email!" }));
        Assert.Equal(["Job type must be between 1 and 100 characters"],
            Validate(new CreateJobRequest { JobType = new string('a', 101) }));

        // The capitals in the slug break its pattern, and 4000 is above the 3600-second limit.
        var page = new CreateStatusPageRequest { Title = "Status", Slug = "Acme--Status", AutoRefreshSeconds = 4000 };
        Assert.Equal(["Slug must be lowercase, alphanumeric, and may contain hyphens", "Auto-refresh interval must be between 0 and 3600 seconds"],
            Validate(page));

        // A page size of 0 is below the minimum of 1.
        Assert.Equal(["Page size must be between 1 and 100"], Validate(new GetTenantsRequest { PageSize = 0 }));
    }
}
