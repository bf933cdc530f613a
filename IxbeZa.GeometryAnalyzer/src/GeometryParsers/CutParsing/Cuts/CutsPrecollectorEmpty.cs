/*
 * Satisfies ICutsPrecollector without analysing geometry: CollectPossibleCuts ignores both
 * arguments and returns the Cuts list, which is empty unless set.
 */
using System.Collections.Generic;
using IxbeZa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using IxbeZa.GeometryAnalyzer.Models;

namespace IxbeZa.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public class CutsPrecollectorEmpty : ICutsPrecollector
{
    public List<CutInfo> Cuts { get; set; } = [];
    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
    {
        // Hands back the same list instance, so changes to the result alter Cuts.
        return Cuts;
    }
}
