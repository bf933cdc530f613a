namespace IxbeZa.CommonControls.UI;

/// <summary>
/// How experienced the user is; screens show beginners fewer choices.
/// </summary>
public enum UserProficiencyLevel
{
    Beginner,
    Advanced,
}
