namespace Dravonix.Common.Monitoring;

/// <summary>
/// SSL certificate details captured by a health check
/// </summary>
public class SslCertificateInfo
{
}
