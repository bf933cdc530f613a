// Stand-in for Revit's API (Autodesk.Revit.DB failure processing: IFailuresPreprocessor,
// FailuresAccessor, FailureMessageAccessor): the failures that a transaction met while it was
// committed, each with the resolutions already tried on it, handed to a preprocessor.
using System.Collections.Generic;

namespace Autodesk.Revit.DB;

public interface IFailuresPreprocessor
{
    FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
}

public enum FailureProcessingResult
{
    Continue,
    ProceedWithRollBack,
}

public enum FailureResolutionType
{
    Default,
    MoveElements,
    DeleteElements,
}

public class FailureMessageAccessor
{
    private readonly FailureDefinitionId _failureDefinitionId;

    public FailureMessageAccessor(FailureDefinitionId failureDefinitionId, params FailureResolutionType[] attemptedResolutionTypes)
    {
        _failureDefinitionId = failureDefinitionId;
        AttemptedResolutionTypes = attemptedResolutionTypes;
    }

    internal IList<FailureResolutionType> AttemptedResolutionTypes { get; }

    public FailureDefinitionId GetFailureDefinitionId() => _failureDefinitionId;
}

public class FailuresAccessor
{
    private readonly List<FailureMessageAccessor> _messages;

    public FailuresAccessor(params FailureMessageAccessor[] messages)
    {
        _messages = [.. messages];
    }

    public IList<FailureMessageAccessor> GetFailureMessages() => [.. _messages];

    public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor failure)
        => [.. failure.AttemptedResolutionTypes];
}
