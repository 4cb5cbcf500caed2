/// <summary>
/// Save = 4 appears in both enums, but the result and button sets are numbered separately.
/// </summary>
public enum InputBoxResult : int
{
    Cancel = 0,
    OK     = 1,
    Yes    = 2,
    No     = 3,
    Save   = 4,
}

public enum InputBoxButtons : int
{
    OK          = 0,
    OKCancel    = 1,
    YesNo       = 2,
    YesNoCancel = 3,
    Save        = 4,
    SaveCancel  = 5,
}
