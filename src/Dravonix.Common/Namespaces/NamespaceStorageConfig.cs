using System.Collections.Generic;

namespace Dravonix.Common.Namespaces;

/// <summary>
/// Storage configuration for namespaces
/// </summary>
public class NamespaceStorageConfig
{
    /// <summary>
    /// Whether encryption is enabled for the namespace
    /// </summary>
    public bool EnableEncryption { get; set; }

    /// <summary>
    /// Storage prefix for objects in this namespace
    /// </summary>
    public string StoragePrefix { get; set; } = string.Empty;

    /// <summary>
    /// Maximum file size allowed in bytes
    /// </summary>
    public long MaxFileSizeBytes { get; set; } = 10 * 1024 * 1024; // 10MB default

    /// <summary>
    /// List of allowed file types/extensions
    /// </summary>
    public List<string> AllowedFileTypes { get; set; } = new();
}
