/*
 * Resolves every page model in the app's PageModels namespace through the MVVM resolver, except
 * the shared base model. Each model must come back as its matching page, with the model itself as
 * the binding context. While this runs, a synchronization context that swallows exceptions is
 * installed, and the old one is put back afterwards.
 */
using FreshMvvm.Maui;
using powercommandcloud_maui;
using powercommandcloud_maui.PageModels;
using Xunit;

namespace PowerCommandCloud.Tests;

public class PageResolutionTests
{
    [Fact]
    public async Task Every_page_model_resolves_to_its_page_bound_to_it()
    {
        await using var phone = await PhoneSession.SignedInAsync();
        // The resolver method is generic, so it is fetched by reflection and closed over each page
        // model type in turn.
        var resolve = typeof(FreshPageModelResolver).GetMethod(nameof(FreshPageModelResolver.ResolvePageModel))!;
        var pageModels = typeof(MauiProgram).Assembly.GetTypes()
            .Where(t => t.Namespace == "powercommandcloud_maui.PageModels" && typeof(FreshBasePageModel).IsAssignableFrom(t) && t != typeof(BasePageModel))
            .ToList();

        // The count pins the number of page models; adding or removing one means changing this
        // number.
        Assert.Equal(31, pageModels.Count);
        // Init runs without the data the app pushes each page with; what it then fails on (in async
        // void code, which would end the process) is not this test's concern.
        var context = SynchronizationContext.Current;
        // Async void code that Init starts posts its continuations to this context, which swallows
        // their failures, so they cannot end the test process.
        SynchronizationContext.SetSynchronizationContext(new IgnoringContext());
        try
        {
            foreach (var pageModel in pageModels)
            {
                // The argument is null because this test pushes no data with the page.
                var page = (Page)resolve.MakeGenericMethod(pageModel).Invoke(null, new object?[] { null })!;
                // The page's type name is the model's name with the trailing "Model" cut off, so
                // LoginPageModel must give LoginPage.
                Assert.Equal(pageModel.Name[..^"Model".Length], page.GetType().Name);
                Assert.IsType(pageModel, page.BindingContext);
            }
        }
        finally
        {
            // The earlier context is restored even after a failed assertion, so other tests keep
            // their normal behaviour.
            SynchronizationContext.SetSynchronizationContext(context);
        }
    }

    sealed class IgnoringContext : SynchronizationContext
    {
        /// <summary>
        /// Each posted callback runs on the thread pool, and any exception it throws is discarded.
        /// </summary>
        public override void Post(SendOrPostCallback callback, object? state) =>
            ThreadPool.QueueUserWorkItem(_ =>
            {
                // The context is set again on the pool thread, so awaits inside the callback post
                // back here and are guarded too.
                SetSynchronizationContext(this);
                try { callback(state); } catch (Exception) { }
            });
    }
}
