namespace Dravonix.Common.Workflows.Enums;

/// <summary>
/// Types of form fields
/// </summary>
public enum FieldType
{
    /// <summary>
    /// Text input field
    /// </summary>
    Text = 0,

    /// <summary>
    /// Multi-line text area
    /// </summary>
    TextArea = 1,

    /// <summary>
    /// Numeric input field
    /// </summary>
    Number = 2,

    /// <summary>
    /// Dropdown select field
    /// </summary>
    Select = 3,

    /// <summary>
    /// Radio button selection
    /// </summary>
    Radio = 4,

    /// <summary>
    /// Checkbox field
    /// </summary>
    Checkbox = 5,

    /// <summary>
    /// Date picker field
    /// </summary>
    Date = 6,

    /// <summary>
    /// Time picker field
    /// </summary>
    Time = 7,

    /// <summary>
    /// DateTime picker field
    /// </summary>
    DateTime = 8,

    /// <summary>
    /// File upload field
    /// </summary>
    File = 9,

    /// <summary>
    /// Boolean field
    /// </summary>
    Boolean = 10
}
