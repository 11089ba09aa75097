// Stands in for UniRx's DisposableExtensions.AddTo (UniRx is not served; System.Reactive does the
// rest of the work in Gizmo.cs): adds a subscription to a container such as a CompositeDisposable,
// so that disposing the container ends it.
using System;
using System.Collections.Generic;

namespace UniRx
{
    public static class DisposableExtensions
    {
        public static T AddTo<T>(this T disposable, ICollection<IDisposable> container) where T : IDisposable
        {
            container.Add(disposable);
            return disposable;
        }
    }
}
