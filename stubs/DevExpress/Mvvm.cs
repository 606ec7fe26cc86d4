// Stand-in for the DevExpress WinForms suite, written for this project (WinPosApp) from the
// project's own calls and DevExpress's public documentation; it is not DevExpress code.
// This file: MVVMContext, its fluent API, the navigation service and the POCO GetService extension.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;

namespace DevExpress.Mvvm
{
    public interface INavigationService
    {
        /// <summary>Creates the view named <paramref name="documentType"/> (a Control class of
        /// that simple name in the program's assembly) and shows it in the navigation frame.</summary>
        void Navigate(string documentType, object parameter = null, object parentViewModel = null);
        object Current { get; }
        bool CanGoBack { get; }
        void GoBack();
    }
}

namespace DevExpress.Mvvm.DataAnnotations
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class POCOViewModelAttribute : Attribute
    {
    }
}

namespace DevExpress.Mvvm.POCO
{
    public static class POCOViewModelExtensions
    {
        /// <summary>Finds a service registered on the MVVMContext that created this view model
        /// (GetViewModel); null when there is none.</summary>
        public static TService GetService<TService>(this object viewModel) where TService : class
            => DevExpress.Utils.MVVM.MVVMContext.FindContext(viewModel)?.GetService<TService>();
    }
}

namespace DevExpress.Utils.MVVM
{
    /// <summary>Holds a view model (created from ViewModelType) and the services registered for it.</summary>
    public class MVVMContext : Component, ISupportInitialize
    {
        static readonly ConditionalWeakTable<object, MVVMContext> owners = new ConditionalWeakTable<object, MVVMContext>();
        readonly List<object> services = new List<object>();
        object defaultService;
        object viewModel;

        public MVVMContext() { }
        public MVVMContext(IContainer container) { container?.Add(this); }

        public ContainerControl ContainerControl { get; set; }
        public Type ViewModelType { get; set; }
        public object ViewModelConstructorParameter { get; set; }
        public bool IsDesignMode => DesignMode;

        public void RegisterService(object service) { if (service != null) services.Add(service); }
        public void RegisterDefaultService(object service) { if (service != null) defaultService = service; }
        public void RegisterService(string key, object service) => RegisterService(service);

        public TService GetService<TService>() where TService : class
            => services.OfType<TService>().FirstOrDefault() ?? defaultService as TService;

        /// <summary>The context's view model, created on first use from ViewModelType (or TViewModel).</summary>
        public TViewModel GetViewModel<TViewModel>()
        {
            if (viewModel == null)
            {
                var type = ViewModelType ?? typeof(TViewModel);
                viewModel = ViewModelConstructorParameter != null ? Activator.CreateInstance(type, ViewModelConstructorParameter) : Activator.CreateInstance(type);
                owners.Remove(viewModel);
                owners.Add(viewModel, this);
            }
            return (TViewModel)viewModel;
        }

        internal static MVVMContext FindContext(object viewModel)
            => viewModel != null && owners.TryGetValue(viewModel, out var ctx) ? ctx : null;

        public MVVMContextFluentAPI<TViewModel> OfType<TViewModel>() where TViewModel : class => new MVVMContextFluentAPI<TViewModel>(this);

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class MVVMContextFluentAPI<TViewModel> where TViewModel : class
    {
        readonly MVVMContext context;
        internal MVVMContextFluentAPI(MVVMContext context) { this.context = context; }
        TViewModel VM => context.GetViewModel<TViewModel>();

        /// <summary>Keeps <paramref name="target"/>'s collection in step with the view model's
        /// items: for each entity the matching element is found (or created and added) and
        /// updated. A null items source binds nothing.</summary>
        public void SetItemsSourceBinding<TTarget, TElement, TEntity>(TTarget target,
            Func<TTarget, ICollection<TElement>> collectionSelector,
            Expression<Func<TViewModel, IEnumerable<TEntity>>> itemsSourceSelector,
            Func<TElement, TEntity, bool> match,
            Func<TEntity, TElement> create,
            Action<TElement, TEntity> clear,
            Action<TElement, TEntity> update)
        {
            var items = itemsSourceSelector.Compile()(VM);
            if (items == null) return;
            var collection = collectionSelector(target);
            foreach (var entity in items.ToList())
            {
                var element = collection.FirstOrDefault(e => match == null || match(e, entity));
                if (element == null || Equals(element, default(TElement)))
                {
                    element = create(entity);
                    collection.Add(element);
                }
                update?.Invoke(element, entity);
            }
        }

        /// <summary>Runs the command on the view model, with the queried parameter, whenever the
        /// target raises its Click (or ItemClick) event.</summary>
        public void BindCommand<T>(object target, Expression<Action<TViewModel, T>> commandSelector, Expression<Func<TViewModel, T>> queryCommandParameter = null)
        {
            var command = commandSelector.Compile();
            var query = queryCommandParameter?.Compile();
            Action run = () => command(VM, query != null ? query(VM) : default(T));
            HookClick(target, run);
        }

        public void BindCommand(object target, Expression<Action<TViewModel>> commandSelector)
        {
            var command = commandSelector.Compile();
            HookClick(target, () => command(VM));
        }

        static void HookClick(object target, Action run)
        {
            if (target is DevExpress.XtraBars.BarItem item) { item.ItemClick += (s, e) => run(); return; }
            var ev = target?.GetType().GetEvent("Click");
            if (ev != null && ev.EventHandlerType == typeof(EventHandler))
                ev.AddEventHandler(target, new EventHandler((s, e) => run()));
        }
    }
}

namespace DevExpress.Utils.MVVM.Services
{
    /// <summary>Navigation service over a NavigationFrame: Navigate(name) finds the Control type
    /// of that simple name in the program's assemblies, creates it and shows it docked in the
    /// frame, replacing the previous page (navigating to the page already shown keeps it).</summary>
    public class NavigationService : DevExpress.Mvvm.INavigationService
    {
        readonly NavigationFrame frame;
        readonly List<string> history = new List<string>();
        Assembly callerAssembly;

        NavigationService(NavigationFrame frame) { this.frame = frame; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static NavigationService Create(NavigationFrame frame)
            => new NavigationService(frame) { callerAssembly = Assembly.GetCallingAssembly() };

        public object Current => frame.SelectedPage?.Controls.Cast<Control>().FirstOrDefault();
        public bool CanGoBack => history.Count > 1;
        public void GoBack()
        {
            if (!CanGoBack) return;
            history.RemoveAt(history.Count - 1);
            var prev = history[history.Count - 1];
            history.RemoveAt(history.Count - 1);
            Navigate(prev);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Navigate(string documentType, object parameter = null, object parentViewModel = null)
        {
            var caller = Assembly.GetCallingAssembly();
            if (string.IsNullOrEmpty(documentType)) return;
            var current = Current as Control;
            if (current != null && current.GetType().Name == documentType) return;

            Control view;
            var type = FindViewType(documentType, caller);
            if (type != null)
            {
                view = (Control)Activator.CreateInstance(type);
                if (view is Form f) { f.TopLevel = false; f.FormBorderStyle = FormBorderStyle.None; f.Visible = true; }
            }
            else
            {
                // Like DevExpress's view locator, an unknown view name yields a fallback view.
                view = new Label { Text = "View \"" + documentType + "\" was not found.", Name = documentType, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
            }
            view.Dock = DockStyle.Fill;
            history.Add(documentType);
            frame.ShowView(view, documentType);
        }

        Type FindViewType(string name, Assembly caller)
        {
            var candidates = new List<Assembly>();
            void add(Assembly a) { if (a != null && a != typeof(NavigationService).Assembly && !candidates.Contains(a)) candidates.Add(a); }
            add(caller);
            add(Assembly.GetEntryAssembly());
            add(frame.FindForm()?.GetType().Assembly);
            add(callerAssembly);
            foreach (var a in AppDomain.CurrentDomain.GetAssemblies()) if (!a.IsDynamic && !a.GlobalAssemblyCache) add(a);
            foreach (var a in candidates)
            {
                Type[] types;
                try { types = a.GetTypes(); } catch (ReflectionTypeLoadException ex) { types = ex.Types.Where(t => t != null).ToArray(); }
                var t = types.FirstOrDefault(x => x.Name == name && typeof(Control).IsAssignableFrom(x) && !x.IsAbstract && x.GetConstructor(Type.EmptyTypes) != null);
                if (t != null) return t;
            }
            return null;
        }
    }
}
