using System.Collections.Generic;
using IxbeZa.GeometryAnalyzer.Models;

namespace IxbeZa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

/// <summary>
/// Gathers the cuts that may apply to a parsed element before they are analysed.
/// </summary>
public interface ICutsPrecollector
{
    List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
}
