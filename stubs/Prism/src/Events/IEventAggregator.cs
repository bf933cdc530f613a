// Stand-in for Prism (Prism.Events.IEventAggregator), which NuGet here does not serve: the
// interface that view models are handed; nothing in the project calls into it.
namespace Prism.Events;

public interface IEventAggregator
{
}
