namespace Dravonix.Common.Namespaces;

/// <summary>
/// Queue configuration of a namespace
/// </summary>
public class NamespaceQueueConfig
{
}
