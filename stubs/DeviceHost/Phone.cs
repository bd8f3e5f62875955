// Stands in for the phone (the Android host, 014): starts the real App on the console platform,
// gives its pages their lifecycle, shows the current page as text and acts on it (taps, typing,
// picks, back, dialogs). Tests drive this class in-process; Program is a thin loop over it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using Draleto.Common.Mobile.Interface;
using DRALETO.Mobile.Trasportatori.Code;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using TheApp = DRALETO.Mobile.Trasportatori.App;

namespace DeviceHost
{
    /// <summary>An alert, action sheet or prompt the app shows; answered by Answer.</summary>
    public sealed class Dialog
    {
        public string Kind, Title, Message;
        public string[] Buttons;
        public string Answer; // null while pending
        internal Action<string> Reply;
        public bool Pending => Answer == null;
        public override string ToString() =>
            $"{Kind.ToUpper()}: {Title} - {Message}  " + string.Join(" ", Buttons.Select((b, i) => $"[{i + 1}] {b}")) + (Kind == "prompt" ? " (type the text; empty line cancels)" : "");
    }

    public sealed class Phone : IDisposable
    {
        sealed class Control { public string Line, Match = ""; public Action Tap; public Action<string> Type, Pick; }

        public readonly MainLoop Loop = new MainLoop();
        public readonly DeviceStore Store;
        public readonly ILocationService Location;
        public readonly string DataDir, BackendUrl;
        public Application App { get; private set; }
        /// <summary>Every dialog shown, oldest first; the pending ones wait for Answer.</summary>
        public readonly List<Dialog> Dialogs = new List<Dialog>();
        /// <summary>If set, answers each dialog as it is shown (return null to leave it pending).</summary>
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

        /// <param name="backendUrl">the backend's base URL: App.RAWConfigurationApiURL is made from it.</param>
        /// <param name="location">"lat,lng[,altitude]", or null for no fix.</param>
        public Phone(string dataDir, string backendUrl, string location = null)
        {
            DataDir = Path.GetFullPath(dataDir);
            BackendUrl = backendUrl.TrimEnd('/') + "/";
            Store = new DeviceStore(DataDir, Quit);
            Location = new FixedLocation(location);
            Loop.Error = e => { lock (Errors) Errors.Add(e); Console.WriteLine("[phone] unhandled: " + e); };
            Loop.AfterEach = SyncPages;
        }

        public Page CurrentPage => OnMain(() => Chain().LastOrDefault());
        public IEnumerable<Dialog> Pending => OnMain(() => Dialogs.Where(d => d.Pending).ToList());

        /// <summary>Runs f on the phone's main thread (for tests that look into pages).</summary>
        public T OnMain<T>(Func<T> f) => Loop.Invoke(f);

        /// <summary>Does what MainActivity does: platform, device services, then new App() and start.</summary>
        public void Start()
        {
            HttpWatch.Start();
            OnMain(() =>
            {
                if (CultureInfo.CurrentUICulture.Name == "") // a phone always has a locale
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
                MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (p, a) => Show(new Dialog
                { Kind = "alert", Title = a.Title, Message = a.Message, Buttons = new[] { a.Accept, a.Cancel }.Where(b => b != null).ToArray(),
                  Reply = s => a.SetResult(a.Accept != null && s == a.Accept) }));
                MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName, (p, a) => Show(new Dialog
                { Kind = "actions", Title = a.Title, Message = "", Buttons = new[] { a.Destruction }.Concat(a.Buttons ?? new string[0]).Concat(new[] { a.Cancel }).Where(b => b != null).ToArray(),
                  Reply = s => a.SetResult(s) }));
                MessagingCenter.Subscribe<Page, PromptArguments>(this, Page.PromptSignalName, (p, a) => Show(new Dialog
                { Kind = "prompt", Title = a.Title, Message = a.Message, Buttons = new[] { a.Accept, a.Cancel },
                  Reply = s => a.SetResult(s == a.Cancel || s == "" ? null : s) }));
                // What MainActivity stores before LoadApplication: this console is no rooted device.
                Store.SaveValueForKey("ROOTINGPERMISSIONDETECTION", false);
                TheApp.RAWConfigurationApiURL = BackendUrl + "RAWConfigurationApi/api/RAWConfiguration";
                App = new TheApp();
                App.SendStart();
                SyncPages();
                return 0;
            });
            RunUntilIdle();
        }

        /// <summary>Waits until the main thread is idle (see MainLoop.WaitIdle); false on timeout.</summary>
        public bool RunUntilIdle(TimeSpan? timeout = null) => Loop.WaitIdle(timeout ?? Timeout);

        void Quit() { Exited = true; Loop.Stop(); Exit(); }

        void Show(Dialog d)
        {
            lock (Dialogs) Dialogs.Add(d);
            var auto = AutoAnswer?.Invoke(d);
            if (auto != null) Reply(d, auto);
        }

        static void Reply(Dialog d, string answer)
        {
            // A button's number or its text; for a prompt, the text itself.
            if (d.Kind != "prompt" && int.TryParse(answer, out var n) && n >= 1 && n <= d.Buttons.Length) answer = d.Buttons[n - 1];
            else if (d.Kind != "prompt") answer = d.Buttons.FirstOrDefault(b => string.Equals(b, answer, StringComparison.OrdinalIgnoreCase))
                ?? throw new ArgumentException($"no button '{answer}' in {d}");
            d.Answer = answer;
            d.Reply(answer);
        }

        /// <summary>Answers the oldest pending dialog.</summary>
        public void Answer(string answer) => Act(() => Reply(Dialogs.First(d => d.Pending), answer));

        // The displayed pages, outermost first: top modal (or MainPage), then each container's current page.
        List<Page> Chain()
        {
            var chain = new List<Page>();
            var p = App?.MainPage == null ? null : App.MainPage.Navigation.ModalStack.LastOrDefault() ?? App.MainPage;
            for (; p != null; p = p is NavigationPage n ? n.CurrentPage : p is TabbedPage t ? t.CurrentPage : p is FlyoutPage f ? f.Detail : null)
                chain.Add(p);
            return chain;
        }

        // After each main-thread step: pages that left the screen disappear, new ones appear (as the
        // Android renderers do on push, pop and modal changes); every page the app holds can show dialogs.
        void SyncPages()
        {
            if (App?.MainPage == null) return;
            var all = new List<Page> { App.MainPage }; all.AddRange(App.MainPage.Navigation.ModalStack);
            for (int i = 0; i < all.Count; i++)
            {
                all[i].IsPlatformEnabled = true;
                if (all[i] is NavigationPage n) all.AddRange(n.Navigation.NavigationStack);
                if (all[i] is MultiPage<Page> m) all.AddRange(m.Children);
                if (all[i] is FlyoutPage f) all.AddRange(new[] { f.Flyout, f.Detail }.Where(x => x != null));
            }
            var chain = Chain();
            foreach (var p in shown.Except(chain).Reverse()) p.SendDisappearing();
            shown = chain;
            foreach (var p in chain) p.SendAppearing();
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
                    Add(lines, 0, $"tab: {c.Title}{(c == tabs.CurrentPage ? " (current)" : "")}", tap: () => tabs.CurrentPage = c);
            foreach (var item in chain.SelectMany(p => p.ToolbarItems).Distinct())
                Add(lines, 0, $"toolbar: {item.Text}", tap: () => ((IMenuItemController)item).Activate());
            if (page is ContentPage cp && cp.Content != null) Walk(cp.Content, lines, 0);
            foreach (var d in Dialogs.Where(d => d.Pending)) lines.Add(d.ToString());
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

        void Walk(Element e, List<string> lines, int depth)
        {
            if (e is VisualElement ve && !ve.IsVisible) return;
            var pad = new string(' ', depth * 2);
            string off = Enabled(e) ? "" : " (disabled)";
            switch (e)
            {
                case Label l:
                    var text = l.FormattedText?.ToString() ?? l.Text;
                    if (!string.IsNullOrWhiteSpace(text)) Text(lines, depth, l, text.Trim());
                    return;
                case Button b: Add(lines, depth, $"button: {b.Text}{off}", tap: () => b.SendClicked()); return;
                case ImageButton ib: Add(lines, depth, $"button: ({Source(ib.Source)}){off}", tap: () => ib.SendClicked()); return;
                case Entry en:
                    Add(lines, depth, $"entry: \"{en.Text}\" ({en.Placeholder}){off}", type: s => { en.Text = s; en.SendCompleted(); }); return;
                case Editor ed: Add(lines, depth, $"editor: \"{ed.Text}\" ({ed.Placeholder}){off}", type: s => { ed.Text = s; ed.SendCompleted(); }); return;
                case SearchBar sb: Add(lines, depth, $"search: \"{sb.Text}\" ({sb.Placeholder}){off}", type: s => { sb.Text = s; sb.OnSearchButtonPressed(); }); return;
                case Picker p:
                    Add(lines, depth, $"picker: {(p.SelectedIndex >= 0 ? p.Items[p.SelectedIndex] : "(" + p.Title + ")")} of [{string.Join(" | ", p.Items)}]{off}",
                        pick: s => p.SelectedIndex = int.TryParse(s, out var i) && i >= 1 && i <= p.Items.Count ? i - 1
                            : p.Items.IndexOf(p.Items.FirstOrDefault(x => string.Equals(x, s, StringComparison.OrdinalIgnoreCase)) ?? throw new ArgumentException($"no item '{s}'")));
                    return;
                case DatePicker dp: Add(lines, depth, $"date: {dp.Date:yyyy-MM-dd}{off}", type: s => dp.Date = DateTime.Parse(s, CultureInfo.InvariantCulture)); return;
                case TimePicker tp: Add(lines, depth, $"time: {tp.Time:hh\\:mm}{off}", type: s => tp.Time = TimeSpan.Parse(s, CultureInfo.InvariantCulture)); return;
                case Switch sw: Add(lines, depth, $"switch: {(sw.IsToggled ? "on" : "off")}{off}", tap: () => sw.IsToggled = !sw.IsToggled); return;
                case CheckBox cb: Add(lines, depth, $"check: {(cb.IsChecked ? "on" : "off")}{off}", tap: () => cb.IsChecked = !cb.IsChecked); return;
                case ActivityIndicator ai: if (ai.IsRunning) lines.Add(pad + "(busy)"); return;
                case Image img: Text(lines, depth, img, $"(image {Source(img.Source)})"); return;
                case WebView wv: lines.Add(pad + $"(web page {(wv.Source is UrlWebViewSource u ? u.Url : wv.Source is HtmlWebViewSource h ? $"html, {h.Html?.Length} chars" : "")})"); return;
                case ListView lv:
                    if (lv.Header is View header) Walk(header, lines, depth);
                    var cells = lv.TemplatedItems;
                    for (int i = 0; i < cells.Count; i++)
                    {
                        var cell = cells[i]; int row = i;
                        Item(lines, depth, $"row {i + 1}", () => lv.NotifyRowTapped(row, cell), cell is ViewCell vc ? vc.View : null,
                            cell is TextCell tc ? $"{tc.Text} {tc.Detail}" : null);
                    }
                    return;
                case ItemsView iv: ItemsOf(iv, lines, depth); return;
                case SwipeView sv:
                    Walk(sv.Content, lines, depth);
                    foreach (var si in new[] { sv.LeftItems, sv.RightItems, sv.TopItems, sv.BottomItems }.Where(x => x != null).SelectMany(x => x).OfType<SwipeItem>().Where(x => x.IsVisible))
                        Add(lines, depth + 1, $"swipe: {si.Text}", tap: () => ((IMenuItemController)si).Activate());
                    return;
            }
            var gesture = (e as View)?.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
            if (gesture != null && !(e is Label || e is Image)) { Item(lines, depth, "tap" + off, () => { if (Enabled(e)) gesture.SendTapped((View)e); }, (View)e, null, true); return; }
            foreach (var child in e.LogicalChildren) Walk(child, lines, depth);
        }

        // A text (or image) line; tappable when the element has a tap gesture.
        void Text(List<string> lines, int depth, View v, string text)
        {
            var g = v.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
            if (g == null) lines.Add(new string(' ', depth * 2) + text);
            else Add(lines, depth, text + (Enabled(v) ? "" : " (disabled)"), tap: () => { if (Enabled(v)) g.SendTapped(v); }).Match = text;
        }

        // A tappable row: its line, then its content indented; it matches by the texts inside.
        void Item(List<string> lines, int depth, string label, Action tap, View content, string text, bool childrenOnly = false)
        {
            var c = tap == null ? null : Add(lines, depth, label + (text != null ? ": " + text : ""), tap);
            if (c == null) lines.Add(new string(' ', depth * 2) + "- " + label);
            int from = lines.Count;
            if (content != null)
            {
                if (childrenOnly) foreach (var child in content.LogicalChildren) Walk(child, lines, depth + 1);
                else Walk(content, lines, depth + 1);
            }
            if (c == null) return;
            c.Match = string.Join(" ", lines.Skip(from).Select(x => x.Trim()));
            // Texts only (no control inside): shown on the control's own line.
            if (controls.Last() == c && lines.Count - from <= 3 && text == null && lines.Count > from)
            {
                lines[from - 1] += ": " + string.Join(" | ", lines.Skip(from).Select(x => x.Trim()));
                lines.RemoveRange(from, lines.Count - from);
            }
        }

        // CollectionView/CarouselView: no renderer realises items, so each item gets its template's
        // content with the item as BindingContext, kept as a logical child (ancestor bindings resolve).
        void ItemsOf(ItemsView iv, List<string> lines, int depth)
        {
            var views = realised.GetOrCreateValue(iv);
            var items = (iv.ItemsSource ?? new object[0]).Cast<object>().ToList();
            foreach (var gone in views.Keys.Where(k => !items.Contains(k)).ToList()) { iv.RemoveLogicalChild(views[gone]); views.Remove(gone); }
            if (items.Count == 0 && iv.EmptyView != null)
            {
                if (iv.EmptyView is View ev) Walk(ev, lines, depth); else lines.Add(new string(' ', depth * 2) + iv.EmptyView);
                return;
            }
            var selectable = iv as SelectableItemsView;
            for (int i = 0; i < items.Count; i++)
            {
                var item = items[i];
                if (!views.TryGetValue(item, out var view) && iv.ItemTemplate != null)
                {
                    var template = iv.ItemTemplate is DataTemplateSelector sel ? sel.SelectTemplate(item, iv) : iv.ItemTemplate;
                    view = template.CreateContent() as View;
                    if (view != null) { view.BindingContext = item; iv.AddLogicalChild(view); views[item] = view; }
                }
                Action tap = null;
                if (selectable?.SelectionMode == SelectionMode.Single) tap = () => selectable.SelectedItem = item;
                else if (selectable?.SelectionMode == SelectionMode.Multiple)
                    tap = () => { if (!selectable.SelectedItems.Remove(item)) selectable.SelectedItems.Add(item); };
                Item(lines, depth, $"item {i + 1}{(selectable != null && (selectable.SelectedItem == item || selectable.SelectedItems.Contains(item)) ? " (selected)" : "")}",
                    tap, view, view == null ? item.ToString() : null);
            }
        }

        static string Source(ImageSource s) => s is FileImageSource f ? f.File : s?.GetType().Name;

        Control Find(int n) => n >= 1 && n <= controls.Count ? controls[n - 1] : throw new ArgumentException($"no control [{n}] on this screen");
        int Find(string text)
        {
            Screen();
            var i = controls.FindIndex(c => c.Line.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0 || c.Match.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0);
            return i >= 0 ? i + 1 : throw new ArgumentException($"nothing to tap showing '{text}'");
        }

        // One user action on the main thread (on the screen as it is now), then run until idle.
        void Act(Action a)
        {
            if (Exited) throw new InvalidOperationException("the app has ended");
            OnMain(() => { a(); SyncPages(); return 0; });
            RunUntilIdle();
        }

        public void Tap(int n) { Screen(); Act(() => (Find(n).Tap ?? throw new ArgumentException($"[{n}] is not tappable"))()); }
        public void Tap(string text) => Tap(Find(text));
        public void Type(int n, string text) { Screen(); Act(() => (Find(n).Type ?? throw new ArgumentException($"[{n}] takes no text"))(text)); }
        public void Pick(int n, string item) { Screen(); Act(() => (Find(n).Pick ?? throw new ArgumentException($"[{n}] is no picker"))(item)); }

        /// <summary>The back key: a modal page first (popped if it does not handle it), else MainPage
        /// (NavigationPage pops). False when nothing handled it (Android would leave the app).</summary>
        public bool Back()
        {
            bool handled = false;
            Act(() =>
            {
                var modal = App.MainPage.Navigation.ModalStack.LastOrDefault();
                if (modal != null) { handled = true; if (!modal.SendBackButtonPressed()) App.MainPage.Navigation.PopModalAsync(); }
                else handled = App.MainPage.SendBackButtonPressed();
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
