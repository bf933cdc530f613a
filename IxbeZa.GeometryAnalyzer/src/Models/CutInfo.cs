namespace IxbeZa.GeometryAnalyzer.Models;

/// <summary>
/// One cut found on an element.
/// </summary>
public class CutInfo
{
}
