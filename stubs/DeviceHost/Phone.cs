// Stands in for the phone (the Android host, DRALETO.Mobile.Trasportatori.Droid): starts the real App on the console platform as
// MainActivity does, gives its pages their lifecycle, shows the current page as text and acts on it
// (taps, typing, picks, back, dialogs). Tests drive this class in-process; Program is a loop over it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Draleto.Common.Mobile.Interface;
using DRALETO.Mobile.Trasportatori.Code;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using TheApp = DRALETO.Mobile.Trasportatori.App;

namespace DeviceHost
{
    /// <summary>An alert, action sheet or prompt the app showed; Answer is null while it waits.</summary>
    public sealed class Dialog
    {
        public string Kind, Title, Message, Answer;
        public string[] Buttons;
        internal Action<string> Reply;
        public bool Pending => Answer == null;
        public override string ToString() => $"{Kind.ToUpper()}: {Title} - {Message}  " + string.Join(" ", Buttons.Select((b, i) => $"[{i + 1}] {b}"))
            + (Kind == "prompt" ? "  (the text; an empty line cancels)" : "");
    }

    public sealed class Phone : IDisposable
    {
        sealed class Control { public string Line, Match = ""; public Action Tap; public Action<string> Type, Pick; }

        public readonly MainLoop Loop = new MainLoop();
        public readonly DeviceStore Store;
        public readonly ILocationService Location;
        public readonly string DataDir, BackendUrl;
        public Application App { get; private set; }
        /// <summary>Every dialog shown, oldest first.</summary>
        public readonly List<Dialog> Dialogs = new List<Dialog>();
        /// <summary>If set, answers each dialog as it is shown (null leaves it pending).</summary>
        public Func<Dialog, string> AutoAnswer;
        /// <summary>Exceptions the app let escape on the main thread (on a phone: a crash).</summary>
        public readonly List<Exception> Errors = new List<Exception>();
        /// <summary>Set when the app ends itself (KillAppForDectectedRooting, Quit); Exit runs then.</summary>
        public bool Exited { get; private set; }
        public Action Exit = () => { };
        public TimeSpan Timeout = TimeSpan.FromSeconds(30);

        List<Page> shown = new List<Page>();
        List<Control> controls = new List<Control>();
        readonly ConditionalWeakTable<ItemsView, Dictionary<object, View>> realised = new ConditionalWeakTable<ItemsView, Dictionary<object, View>>();

        /// <param name="backendUrl">the backend's base URL; App.RAWConfigurationApiURL is made from it.</param>
        /// <param name="location">"lat,lng[,altitude]", or null: no fix.</param>
        public Phone(string dataDir, string backendUrl, string location = null)
        {
            DataDir = Path.GetFullPath(dataDir);
            BackendUrl = backendUrl.TrimEnd('/') + "/";
            Store = new DeviceStore(DataDir, Quit);
            Location = new FixedLocation(location);
            Loop.Error = e => { lock (Errors) Errors.Add(e); Console.WriteLine("[phone] unhandled: " + e); };
            Loop.AfterEach = SyncPages;
        }

        /// <summary>Runs f on the phone's main thread (for tests that look into pages).</summary>
        public T OnMain<T>(Func<T> f) => Loop.Invoke(f);
        public Page CurrentPage => OnMain(() => Chain().LastOrDefault());
        public List<Dialog> Pending => OnMain(() => Dialogs.Where(d => d.Pending).ToList());
        /// <summary>Waits until the main thread is idle (MainLoop.WaitIdle); false on timeout.</summary>
        public bool RunUntilIdle(TimeSpan? timeout = null) => Loop.WaitIdle(timeout ?? Timeout);

        /// <summary>What MainActivity does: platform and device services, then new App() and start.
        /// Tests that begin behind the version check set GlobalObs.BaseUrl before this.</summary>
        public void Start()
        {
            HttpWatch.Start();
            DelayWatch.Start();
            OnMain(() =>
            {
                if (CultureInfo.CurrentCulture.Name == "") // a phone always has a locale
                    CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = new CultureInfo("it-IT");
                Device.PlatformServices = new ConsolePlatformServices(Loop, Quit);
                Device.Info = new ConsoleDeviceInfo();
                Device.SetIdiom(TargetIdiom.Phone);
                Device.SetFlowDirection(FlowDirection.LeftToRight);
                // Loaded before DependencyService's one scan for [assembly: Dependency].
                var load = new Queue<Assembly>(new[] { typeof(Xamarin.Forms.Xaml.Extensions).Assembly, typeof(TheApp).Assembly });
                var seen = new HashSet<string>();
                while (load.Count > 0)
                    foreach (var name in load.Dequeue().GetReferencedAssemblies())
                        if (seen.Add(name.Name)) try { load.Enqueue(Assembly.Load(name)); } catch (FileNotFoundException) { }
                PropertiesFile.Path = Path.Combine(DataDir, "properties.json");
                DependencyService.Register<ISystemResourcesProvider, SystemResources>();
                DependencyService.Register<IDeserializer, PropertiesFile>();
                DependencyService.RegisterSingleton<IDependecyServices>(Store);
                DependencyService.RegisterSingleton(Location);
                MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (p, a) => Show("alert", a.Title, a.Message,
                    new[] { a.Accept, a.Cancel }, s => a.SetResult(a.Accept != null && s == a.Accept)));
                MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName, (p, a) => Show("actions", a.Title, "",
                    new[] { a.Destruction }.Concat(a.Buttons ?? new string[0]).Append(a.Cancel), a.SetResult));
                MessagingCenter.Subscribe<Page, PromptArguments>(this, Page.PromptSignalName, (p, a) => Show("prompt", a.Title, a.Message,
                    new[] { a.Accept, a.Cancel }, s => a.SetResult(s == "" ? null : s)));
                // As MainActivity before LoadApplication: the root check's result (no rooted device here).
                Store.SaveValueForKey("ROOTINGPERMISSIONDETECTION", false);
                TheApp.RAWConfigurationApiURL = BackendUrl + "RAWConfigurationApi/api/RAWConfiguration";
                App = new TheApp();
                App.SendStart();
                SyncPages();
                return 0;
            });
            RunUntilIdle();
        }

        void Quit() { Exited = true; Loop.Stop(); Exit(); }

        void Show(string kind, string title, string message, IEnumerable<string> buttons, Action<string> reply)
        {
            var d = new Dialog { Kind = kind, Title = title, Message = message, Buttons = buttons.Where(b => b != null).ToArray(), Reply = reply };
            lock (Dialogs) Dialogs.Add(d);
            var auto = AutoAnswer?.Invoke(d);
            if (auto != null) Reply(d, auto);
        }

        static void Reply(Dialog d, string answer)
        {
            // A button's number or text; for a prompt, the text itself.
            if (d.Kind != "prompt")
                answer = int.TryParse(answer, out var n) && n >= 1 && n <= d.Buttons.Length ? d.Buttons[n - 1]
                    : d.Buttons.FirstOrDefault(b => string.Equals(b, answer, StringComparison.OrdinalIgnoreCase)) ?? throw new ArgumentException($"no button '{answer}' in {d}");
            d.Answer = answer;
            d.Reply(answer);
        }

        /// <summary>Answers the oldest pending dialog.</summary>
        public void Answer(string answer) => Act(() => Reply(Dialogs.First(d => d.Pending), answer));

        // The displayed pages, outermost first: the top modal page (or MainPage), then each container's current page.
        List<Page> Chain()
        {
            var chain = new List<Page>();
            for (var p = App?.MainPage?.Navigation.ModalStack.LastOrDefault() ?? App?.MainPage; p != null;
                 p = p is NavigationPage n ? n.CurrentPage : p is TabbedPage t ? t.CurrentPage : null)
                chain.Add(p);
            return chain;
        }

        // After each main-thread step, as the Android renderers on push, pop and modal changes: pages
        // that left the screen disappear, new ones appear; every page the app holds can show dialogs.
        void SyncPages()
        {
            if (App?.MainPage == null) return;
            var all = new List<Page> { App.MainPage };
            all.AddRange(App.MainPage.Navigation.ModalStack);
            for (int i = 0; i < all.Count; i++)
            {
                all[i].IsPlatformEnabled = true;
                if (all[i] is NavigationPage n) all.AddRange(n.Navigation.NavigationStack);
                if (all[i] is TabbedPage t) all.AddRange(t.Children);
            }
            var chain = Chain();
            foreach (var p in shown.Except(chain).Reverse()) p.SendDisappearing();
            shown = chain;
            foreach (var p in chain) p.SendAppearing(); // Forms sends it once per showing
        }

        /// <summary>The current page as text, with numbered controls; pending dialogs at the end.</summary>
        public string Screen() => OnMain(() =>
        {
            var lines = new List<string>();
            controls = new List<Control>();
            var chain = Chain();
            var page = chain.LastOrDefault();
            lines.Add($"== {page?.GetType().Name} {(string.IsNullOrEmpty(page?.Title) ? "" : "\"" + page.Title + "\" ")}==");
            foreach (var tabs in chain.OfType<TabbedPage>())
                foreach (var c in tabs.Children)
                    Add(lines, 0, $"tab: {c.Title}{(c == tabs.CurrentPage ? " (current)" : "")}", () => tabs.CurrentPage = c);
            foreach (var item in chain.SelectMany(p => p.ToolbarItems).Distinct())
                Add(lines, 0, $"toolbar: {(string.IsNullOrEmpty(item.Text) ? $"({Source(item.IconImageSource)})" : item.Text)}", () => ((IMenuItemController)item).Activate());
            if (page is ContentPage cp && cp.Content != null) Walk(cp.Content, lines, 0);
            lines.AddRange(Dialogs.Where(d => d.Pending).Select(d => d.ToString()));
            if (Exited) lines.Add("(the app has ended)");
            return string.Join("\n", lines);
        });

        Control Add(List<string> lines, int depth, string text, Action tap = null, Action<string> type = null, Action<string> pick = null)
        {
            var c = new Control { Line = text, Tap = tap, Type = type, Pick = pick };
            controls.Add(c);
            lines.Add($"{new string(' ', depth * 2)}[{controls.Count}] {text}");
            return c;
        }

        static bool Enabled(Element e) => e == null || (!(e is VisualElement v) || v.IsEnabled) && Enabled(e.Parent);
        static string Source(ImageSource s) => s is FileImageSource f ? f.File : s?.GetType().Name;

        void Walk(Element e, List<string> lines, int depth)
        {
            if (e is VisualElement ve && !ve.IsVisible) return;
            string pad = new string(' ', depth * 2), off = Enabled(e) ? "" : " (disabled)";
            switch (e)
            {
                case Label l: Text(lines, depth, l, (l.FormattedText?.ToString() ?? l.Text)?.Trim()); return;
                case Image img: Text(lines, depth, img, $"(image {Source(img.Source)})"); return;
                case Button b: Add(lines, depth, $"button: {b.Text}{off}", () => b.SendClicked()); return;
                case Entry en: Add(lines, depth, $"entry: \"{en.Text}\" ({en.Placeholder}){off}", type: s => { en.Text = s; en.SendCompleted(); }); return;
                case Switch sw: Add(lines, depth, $"switch: {(sw.IsToggled ? "on" : "off")}{off}", () => sw.IsToggled = !sw.IsToggled); return;
                case Picker p:
                    Add(lines, depth, $"picker: {(p.SelectedIndex >= 0 ? p.Items[p.SelectedIndex] : "(" + p.Title + ")")} of [{string.Join(" | ", p.Items)}]{off}",
                        pick: s => p.SelectedIndex = int.TryParse(s, out var i) && i >= 1 && i <= p.Items.Count ? i - 1
                            : p.Items.IndexOf(p.Items.FirstOrDefault(x => string.Equals(x, s, StringComparison.OrdinalIgnoreCase)) ?? throw new ArgumentException($"no item '{s}'")));
                    return;
                case ActivityIndicator ai: if (ai.IsRunning) lines.Add(pad + "(busy)"); return;
                case WebView wv: lines.Add(pad + $"(web page {(wv.Source is UrlWebViewSource u ? u.Url : wv.Source is HtmlWebViewSource h ? $"html, {h.Html?.Length} chars" : "")})"); return;
                case ListView lv:
                    if (lv.Header is View header) Walk(header, lines, depth);
                    for (int i = 0; i < lv.TemplatedItems.Count; i++)
                    {
                        var cell = lv.TemplatedItems[i]; int row = i;
                        Item(lines, depth, $"row {i + 1}", () => lv.NotifyRowTapped(row, cell), (cell as ViewCell)?.View, (cell as TextCell)?.Text);
                    }
                    return;
                case ItemsView iv: ItemsOf(iv, lines, depth); return;
                case SwipeView sv:
                    Walk(sv.Content, lines, depth);
                    foreach (var si in new[] { sv.LeftItems, sv.RightItems, sv.TopItems, sv.BottomItems }.Where(x => x != null).SelectMany(x => x).OfType<SwipeItem>().Where(x => x.IsVisible))
                        Add(lines, depth + 1, $"swipe: {si.Text}", () => ((IMenuItemController)si).Activate());
                    return;
            }
            var gesture = (e as View)?.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
            if (gesture != null) Item(lines, depth, "tap" + off, () => { if (Enabled(e)) gesture.SendTapped((View)e); }, (View)e, null, true);
            else foreach (var child in e.LogicalChildren) Walk(child, lines, depth);
        }

        // A text (or image) line; tappable when the element has a tap gesture.
        void Text(List<string> lines, int depth, View v, string text)
        {
            var g = v.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
            if (string.IsNullOrEmpty(text)) return;
            if (g == null) lines.Add(new string(' ', depth * 2) + text);
            else Add(lines, depth, text + (Enabled(v) ? "" : " (disabled)"), () => { if (Enabled(v)) g.SendTapped(v); }).Match = text;
        }

        // A row: its line, then its content indented (inline when it is a few texts); it matches by the texts inside.
        void Item(List<string> lines, int depth, string label, Action tap, View content, string text, bool childrenOnly = false)
        {
            var c = tap == null ? null : Add(lines, depth, label + (text != null ? ": " + text : ""), tap);
            if (c == null) lines.Add(new string(' ', depth * 2) + "- " + label + (text != null ? ": " + text : ""));
            int from = lines.Count;
            foreach (var child in content == null ? new Element[0] : childrenOnly ? content.LogicalChildren.ToArray() : new Element[] { content })
                Walk(child, lines, depth + 1);
            var inner = lines.Skip(from).Select(x => x.Trim()).ToList();
            if (c != null) c.Match = string.Join(" ", inner);
            if (inner.Count > 0 && inner.Count <= 3 && text == null && !inner.Any(x => x.StartsWith("[")))
            {
                lines[from - 1] += ": " + string.Join(" | ", inner);
                lines.RemoveRange(from, inner.Count);
            }
        }

        // CollectionView: no renderer realises items, so each item gets its template's content with the
        // item as BindingContext, kept as the view's logical child (so ancestor bindings resolve).
        void ItemsOf(ItemsView iv, List<string> lines, int depth)
        {
            var views = realised.GetOrCreateValue(iv);
            var items = (iv.ItemsSource ?? new object[0]).Cast<object>().ToList();
            foreach (var gone in views.Keys.Where(k => !items.Contains(k)).ToList()) { iv.RemoveLogicalChild(views[gone]); views.Remove(gone); }
            if (items.Count == 0 && iv.EmptyView != null)
            {
                if (iv.EmptyView is View ev) Walk(ev, lines, depth); else lines.Add(new string(' ', depth * 2) + iv.EmptyView);
            }
            var sel = iv as SelectableItemsView;
            for (int i = 0; i < items.Count; i++)
            {
                var item = items[i];
                if (!views.TryGetValue(item, out var view) && iv.ItemTemplate != null)
                {
                    view = (iv.ItemTemplate is DataTemplateSelector ts ? ts.SelectTemplate(item, iv) : iv.ItemTemplate).CreateContent() as View;
                    if (view != null) { view.BindingContext = item; iv.AddLogicalChild(view); views[item] = view; }
                }
                Action tap = sel?.SelectionMode == SelectionMode.Single ? () => sel.SelectedItem = item
                    : sel?.SelectionMode == SelectionMode.Multiple ? () => { if (!sel.SelectedItems.Remove(item)) sel.SelectedItems.Add(item); } : (Action)null;
                bool selected = sel != null && (Equals(sel.SelectedItem, item) || sel.SelectedItems.Contains(item));
                Item(lines, depth, $"item {i + 1}{(selected ? " (selected)" : "")}", tap, view, view == null ? item.ToString() : null);
            }
        }

        Control Find(int n) => n >= 1 && n <= controls.Count ? controls[n - 1] : throw new ArgumentException($"no control [{n}] on this screen");

        // One user action on the main thread, on the screen as it is now; then run until idle.
        void Act(Action a)
        {
            if (Exited) throw new InvalidOperationException("the app has ended");
            OnMain(() => { a(); SyncPages(); return 0; });
            RunUntilIdle();
        }

        /// <summary>Taps control [n] of the screen, or the first control whose line or content shows text.</summary>
        public void Tap(int n) { Screen(); Act(() => (Find(n).Tap ?? throw new ArgumentException($"[{n}] is not tappable"))()); }
        public void Tap(string text)
        {
            Screen();
            int i = controls.FindIndex(c => c.Tap != null && (c.Line + " " + c.Match).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0);
            Tap(i >= 0 ? i + 1 : throw new ArgumentException($"nothing to tap showing '{text}'"));
        }
        public void Type(int n, string text) { Screen(); Act(() => (Find(n).Type ?? throw new ArgumentException($"[{n}] takes no text"))(text)); }
        /// <summary>Picks an item of picker [n], by its number (from 1) or its text.</summary>
        public void Pick(int n, string item) { Screen(); Act(() => (Find(n).Pick ?? throw new ArgumentException($"[{n}] is no picker"))(item)); }

        /// <summary>The back key: a modal page first (popped unless it handles it), else MainPage
        /// (its NavigationPage pops). False when nothing handled it (Android would leave the app).</summary>
        public bool Back()
        {
            bool handled = true;
            Act(() =>
            {
                var modal = App.MainPage.Navigation.ModalStack.LastOrDefault();
                if (modal == null) handled = App.MainPage.SendBackButtonPressed();
                else if (!modal.SendBackButtonPressed()) App.MainPage.Navigation.PopModalAsync();
            });
            return handled;
        }

        public void Dispose()
        {
            MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);
            MessagingCenter.Unsubscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName);
            MessagingCenter.Unsubscribe<Page, PromptArguments>(this, Page.PromptSignalName);
            Loop.Stop();
        }
    }
}
