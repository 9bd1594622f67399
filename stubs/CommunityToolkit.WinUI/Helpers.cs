// Stands in for the toolkit's WeakEventListener: forwards an event to an instance it holds weakly,
// and detaches itself once that instance has been collected.
namespace CommunityToolkit.Common;

public sealed class WeakEventListener<TInstance, TSource, TEventArgs> where TInstance : class
{
    private readonly WeakReference<TInstance> _weakInstance;

    public WeakEventListener(TInstance instance)
    {
        ArgumentNullException.ThrowIfNull(instance);
        _weakInstance = new WeakReference<TInstance>(instance);
    }

    public Action<TInstance, TSource, TEventArgs>? OnEventAction { get; set; }

    public Action<WeakEventListener<TInstance, TSource, TEventArgs>>? OnDetachAction { get; set; }

    public void OnEvent(TSource source, TEventArgs eventArgs)
    {
        if (_weakInstance.TryGetTarget(out var target))
            OnEventAction?.Invoke(target, source, eventArgs);
        else
            Detach();
    }

    public void Detach()
    {
        OnDetachAction?.Invoke(this);
        OnDetachAction = null;
    }
}
