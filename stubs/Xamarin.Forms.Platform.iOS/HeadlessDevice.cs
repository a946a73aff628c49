// Stands in for the iOS device's screen and touch input, for the headless Xamarin.Forms platform: the device loop
// that UIApplication.Main runs. It runs the main run loop (queued actions, timers, async continuations), sends
// Appearing/Disappearing as the shown page changes, prints the current screen as text whenever it changes (and a line
// for what the device opens outside the app: OPEN and the URL, SHARE and what is shared), and
// takes commands on standard input: tap, type, back, screen, wait, quit. Alerts, action sheets and prompts that
// pages show (DisplayAlert, DisplayActionSheet, DisplayPromptAsync) are part of the screen and answered with tap/type.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using Foundation;
using UIKit;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.iOS
{
	public static class HeadlessDevice
	{
		sealed class Dialog
		{
			public string Title, Message, Text;
			public List<string> Buttons = new List<string>();
			public Action<string> Answer;
			public bool IsPrompt;
		}

		static readonly List<Dialog> dialogs = new List<Dialog>();
		static readonly ConcurrentQueue<string> shows = new ConcurrentQueue<string>();
		static readonly ConditionalWeakTable<ItemsView, Dictionary<object, View>> itemViews = new ConditionalWeakTable<ItemsView, Dictionary<object, View>>();
		static readonly object subscriber = new object();
		static Page shownPage, shownPopup, shownSheet;
		static bool busy;

		/// <summary>Where the screens and replies go (standard output unless set).</summary>
		public static System.IO.TextWriter Output { get; set; } = Console.Out;

		/// <summary>Where the commands come from (standard input unless set).</summary>
		public static System.IO.TextReader Input { get; set; } = Console.In;

		internal static void Install()
		{
			UIApplication.DeviceLoop = Run;
			UIApplication.Shows = line => { shows.Enqueue(line); NSRunLoop.Main.WakeUp(); };
			MessagingCenter.Subscribe<Page, AlertArguments>(subscriber, Page.AlertSignalName, (page, args) =>
			{
				var d = new Dialog { Title = args.Title, Message = args.Message };
				if (args.Accept != null)
					d.Buttons.Add(args.Accept);
				if (args.Cancel != null)
					d.Buttons.Add(args.Cancel);
				d.Answer = b => args.SetResult(b != null && b == args.Accept);
				dialogs.Add(d);
			});
			MessagingCenter.Subscribe<Page, ActionSheetArguments>(subscriber, Page.ActionSheetSignalName, (page, args) =>
			{
				var d = new Dialog { Title = args.Title };
				if (args.Destruction != null)
					d.Buttons.Add(args.Destruction);
				d.Buttons.AddRange(args.Buttons ?? Enumerable.Empty<string>());
				if (args.Cancel != null)
					d.Buttons.Add(args.Cancel);
				d.Answer = b => args.SetResult(b ?? args.Cancel);
				dialogs.Add(d);
			});
			MessagingCenter.Subscribe<Page, PromptArguments>(subscriber, Page.PromptSignalName, (page, args) =>
			{
				var d = new Dialog { Title = args.Title, Message = args.Message, Text = args.InitialValue ?? string.Empty, IsPrompt = true };
				d.Buttons.Add(args.Accept ?? "OK");
				d.Buttons.Add(args.Cancel ?? "Cancel");
				d.Answer = b => args.SetResult(b == (args.Accept ?? "OK") ? d.Text : null);
				dialogs.Add(d);
			});
			MessagingCenter.Subscribe<Page, bool>(subscriber, Page.BusySetSignalName, (page, isBusy) => busy = isBusy);
		}

		/// <summary>The device loop: runs until "quit", the end of the input, or the app quitting.</summary>
		public static void Run(UIApplication app)
		{
			var commands = new BlockingCollection<string>();
			var reader = new Thread(() =>
			{
				string line;
				try
				{
					while ((line = Input.ReadLine()) != null)
					{
						commands.Add(line);
						NSRunLoop.Main.WakeUp();
					}
				}
				finally
				{
					commands.CompleteAdding();
					NSRunLoop.Main.WakeUp();
				}
			}) { IsBackground = true, Name = "device input" };
			reader.Start();

			string last = null;
			while (!UIApplication.Terminated)
			{
				Settle();
				// What the device showed outside the app (a URL opened, the share sheet), a line each.
				while (shows.TryDequeue(out var shown))
					Output.WriteLine(shown);
				var screen = Describe();
				if (screen != last)
				{
					Output.Write(screen);
					Output.Flush();
					last = screen;
				}
				if (commands.TryTake(out var command))
				{
					if (!Execute(command.Trim(), ref last))
						break;
					continue;
				}
				if (commands.IsCompleted)
					break;
				NSRunLoop.Main.WaitForWork(TimeSpan.FromMilliseconds(200));
			}
		}

		/// <summary>Runs the main thread's work until it is quiet (nothing more arrives for a moment), at most two seconds.</summary>
		static void Settle()
		{
			var until = DateTime.UtcNow.AddSeconds(5);
			do
			{
				NSRunLoop.Main.RunPending();
				UpdateShownPage();
			}
			while (DateTime.UtcNow < until && (NSRunLoop.Main.RunPending() > 0 || NSRunLoop.Main.WaitForWork(TimeSpan.FromMilliseconds(250))));
		}

		/// <summary>Sends Disappearing to the page (and the popup) that was shown and Appearing to the one shown now, as the renderers do on the device.</summary>
		static void UpdateShownPage()
		{
			var main = Application.Current?.MainPage;
			// The shell's current content makes its page from its template, as its renderer does when shown.
			if (main is Shell shell && shell.CurrentItem?.CurrentItem?.CurrentItem is IShellContentController content)
				content.GetOrCreateContent();
			if (main != null)
			{
				EnablePlatform(main);
				foreach (var modal in main.Navigation.ModalStack)
					EnablePlatform(modal);
			}
			foreach (var popup in PopupNavigation.Instance.PopupStack)
				EnablePlatform(popup);
			// A popup shows in a window of its own above the pages: it appears and disappears by itself, and the page
			// beneath it gets no Appearing/Disappearing as it opens or closes, as on the device.
			var top = PopupNavigation.Instance.PopupStack.LastOrDefault();
			Show(ref shownPopup, top, top);
			var root = main?.Navigation.ModalStack.LastOrDefault() ?? main;
			// So does a modal page presented over the one beneath as a sheet (not full screen): the page beneath stays shown.
			var sheet = root != main && (PlatformConfiguration.iOSSpecific.UIModalPresentationStyle)root.GetValue(PlatformConfiguration.iOSSpecific.Page.ModalPresentationStyleProperty) != PlatformConfiguration.iOSSpecific.UIModalPresentationStyle.FullScreen ? root : null;
			Show(ref shownSheet, sheet, sheet);
			if (sheet == null)
				Show(ref shownPage, root == null ? null : Leaf(root), root);
		}

		static void Show(ref Page shown, Page page, Page root)
		{
			if (page == shown)
				return;
			var previous = shown;
			shown = page;
			previous?.SendDisappearing();
			if (page != null)
			{
				root.Layout(new Rectangle(0, 0, UIScreen.MainScreen.Bounds.Width, UIScreen.MainScreen.Bounds.Height));
				page.SendAppearing();
			}
		}

		/// <summary>Marks the elements as shown on the platform, as making their renderers does (pages then run their pending alerts).</summary>
		static void EnablePlatform(Element element)
		{
			if (element is VisualElement ve && !ve.IsPlatformEnabled)
				ve.IsPlatformEnabled = true;
			foreach (var child in ((IElementController)element).LogicalChildren.ToArray())
				EnablePlatform(child);
		}

		/// <summary>The page on top: the top popup (shown above every page), else the top modal page, else the main page, going into Shell, navigation, tabbed and flyout pages.</summary>
		public static Page CurrentPage()
		{
			var main = Application.Current?.MainPage;
			if (main == null)
				return null;
			var popup = PopupNavigation.Instance.PopupStack.LastOrDefault();
			if (popup != null)
				return popup;
			var modal = main.Navigation.ModalStack.LastOrDefault();
			return Leaf(modal ?? main);
		}

		static Page Leaf(Page page)
		{
			while (true)
			{
				Page next = page switch
				{
					Shell shell => shell.CurrentPage,
					NavigationPage nav => nav.CurrentPage,
					TabbedPage tabs => tabs.CurrentPage,
					CarouselPage carousel => carousel.CurrentPage,
					FlyoutPage flyout => flyout.IsPresented ? flyout.Flyout : flyout.Detail,
					_ => null,
				};
				if (next == null || next == page)
					return page;
				page = next;
			}
		}

		// ---- the screen as text ----

		sealed class Item
		{
			public Element Element;
			public string Line;
			public string Text;
			public Action Tap;
			public Action<string> Type;
		}

		/// <summary>The current screen as text: the page's type and title, then one line per visible element that shows text or can be used.</summary>
		public static string Describe()
		{
			var sb = new StringBuilder();
			var page = CurrentPage();
			sb.Append("=== ");
			if (page == null)
				sb.Append("(no page)");
			else
			{
				sb.Append(page.GetType().Name);
				if (!string.IsNullOrEmpty(page.Title))
					sb.Append(" \"").Append(page.Title).Append('"');
				var path = Containers(page);
				if (path.Length > 0)
					sb.Append(" in ").Append(path);
				if (page.IsBusy || busy)
					sb.Append(" (busy)");
			}
			sb.AppendLine();
			var items = Items(page);
			for (var i = 0; i < items.Count; i++)
				sb.Append("  ").AppendLine(items[i].Line.StartsWith("[-]") ? "[#" + (i + 1) + "]" + items[i].Line.Substring(3) : items[i].Line);
			sb.AppendLine("---");
			return sb.ToString();
		}

		static string Containers(Page page)
		{
			var names = new List<string>();
			for (var e = page.Parent; e != null && !(e is Application); e = e.Parent)
				if (e is Page p)
					names.Add(p.GetType().Name);
			if (Application.Current?.MainPage?.Navigation.ModalStack.Count > 0)
				names.Add("modal");
			return string.Join(" < ", names);
		}

		static List<Item> Items(Page page)
		{
			var items = new List<Item>();
			if (page == null)
				return items;

			// Toolbar items and the Shell's tabs and flyout items come first, as the bars do on the screen; a popup covers the bars.
			foreach (var t in page.ToolbarItems)
				items.Add(new Item { Element = t, Text = t.Text, Line = Line(t, "ToolbarItem", t.Text), Tap = () => ((IMenuItemController)t).Activate() });

			if (!(page is PopupPage) && Shell.Current is Shell shell && Application.Current?.MainPage == shell && shell.Navigation.ModalStack.Count == 0)
			{
				var shellItem = shell.CurrentItem;
				if (shellItem != null && shellItem.Items.Count > 1 && Shell.GetTabBarIsVisible(page))
					foreach (var section in shellItem.Items.Where(s => s.IsVisible))
					{
						var current = section == shellItem.CurrentItem ? " (selected)" : "";
						items.Add(new Item { Element = section, Text = section.Title, Line = Line(section, "Tab", section.Title) + current, Tap = () => shellItem.CurrentItem = section });
					}
				if (shell.FlyoutBehavior != FlyoutBehavior.Disabled)
					foreach (var flyoutItem in shell.Items.Where(i => !(i is TabBar) && !string.IsNullOrEmpty(i.Title) && i.IsVisible && Shell.GetFlyoutItemIsVisible(i)))
						items.Add(new Item { Element = flyoutItem, Text = flyoutItem.Title, Line = Line(flyoutItem, "FlyoutItem", flyoutItem.Title), Tap = () => shell.CurrentItem = flyoutItem });
			}

			Walk(page, items, null);

			foreach (var d in dialogs)
			{
				var title = string.Join(": ", new[] { d.Title, d.Message }.Where(s => !string.IsNullOrEmpty(s)));
				items.Add(new Item { Line = (d.IsPrompt ? "PROMPT " : "ALERT ") + Quote(title) + (d.IsPrompt ? " [prompt] " + Quote(d.Text) : "") });
				foreach (var b in d.Buttons)
					items.Add(new Item { Text = b, Line = "  [" + b + "] Button " + Quote(b), Tap = () => { dialogs.Remove(d); d.Answer(b); } });
				if (d.IsPrompt)
					items.Add(new Item { Element = null, Text = "prompt", Line = "  [prompt] Entry " + Quote(d.Text), Type = s => d.Text = s });
			}
			return items;
		}

		static void Walk(Element element, List<Item> items, Action inheritedTap)
		{
			if (element is VisualElement ve && !ve.IsVisible)
				return;
			if (element is View view && view.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault() is TapGestureRecognizer tap)
				inheritedTap = () => tap.SendTapped(view);

			var item = Describe(element, inheritedTap);
			if (item != null)
				items.Add(item);

			switch (element)
			{
				case ListView list:
					WalkListView(list, items);
					return;
				case ItemsView itemsView:
					WalkItemsView(itemsView, items);
					return;
			}

			foreach (var child in ((IElementController)element).LogicalChildren.ToArray())
			{
				if (element is Page && child is Page)
					continue;
				Walk(child, items, inheritedTap);
			}
		}

		static Item Describe(Element element, Action inheritedTap)
		{
			var id = element.AutomationId;
			switch (element)
			{
				case Label l:
					var text = l.FormattedText?.ToString() ?? l.Text;
					// An HTML label shows its text without the markup, as iOS draws it.
					if (l.TextType == TextType.Html && text != null)
						text = System.Net.WebUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Replace(text, "<[^>]*>", string.Empty));
					if (string.IsNullOrEmpty(text) && id == null && inheritedTap == null)
						return null;
					var spanTap = l.FormattedText?.Spans.SelectMany(s => s.GestureRecognizers.OfType<TapGestureRecognizer>().Select(g => (Action)(() => g.SendTapped(l)))).FirstOrDefault();
					return new Item { Element = l, Text = text, Line = Line(l, "Label", text), Tap = spanTap ?? inheritedTap };
				case Button b:
					return new Item { Element = b, Text = b.Text, Line = Line(b, "Button", b.Text) + Enabled(b), Tap = () => { if (b.IsEnabled) { b.SendPressed(); b.SendReleased(); b.SendClicked(); } } };
				case ImageButton ib:
					return new Item { Element = ib, Text = null, Line = Line(ib, "ImageButton", null) + Enabled(ib), Tap = () => { if (ib.IsEnabled) { ib.SendPressed(); ib.SendReleased(); ib.SendClicked(); } } };
				case Entry e:
					return new Item
					{
						Element = e, Text = e.Placeholder,
						Line = Line(e, "Entry", e.IsPassword && !string.IsNullOrEmpty(e.Text) ? new string('•', e.Text.Length) : e.Text ?? string.Empty)
							+ (string.IsNullOrEmpty(e.Placeholder) ? "" : " placeholder " + Quote(e.Placeholder)) + Enabled(e),
						Type = s => { if (e.IsEnabled && !e.IsReadOnly) e.Text = s; },
						Tap = inheritedTap,
					};
				case Editor ed:
					return new Item { Element = ed, Text = ed.Placeholder, Line = Line(ed, "Editor", ed.Text ?? string.Empty) + Enabled(ed), Type = s => { if (ed.IsEnabled && !ed.IsReadOnly) ed.Text = s; }, Tap = inheritedTap };
				case SearchBar sb:
					return new Item { Element = sb, Text = sb.Placeholder, Line = Line(sb, "SearchBar", sb.Text ?? string.Empty), Type = s => { sb.Text = s; sb.OnSearchButtonPressed(); } };
				case Switch sw:
					return new Item { Element = sw, Line = Line(sw, "Switch", sw.IsToggled ? "on" : "off") + Enabled(sw), Tap = () => { if (sw.IsEnabled) sw.IsToggled = !sw.IsToggled; } };
				case CheckBox cb:
					return new Item { Element = cb, Line = Line(cb, "CheckBox", cb.IsChecked ? "checked" : "unchecked") + Enabled(cb), Tap = () => { if (cb.IsEnabled) cb.IsChecked = !cb.IsChecked; } };
				case RadioButton rb:
					return new Item { Element = rb, Text = rb.Content?.ToString(), Line = Line(rb, "RadioButton", rb.Content?.ToString()) + (rb.IsChecked ? " (checked)" : ""), Tap = () => rb.IsChecked = true };
				case Picker p:
					return new Item
					{
						Element = p, Text = p.Title,
						Line = Line(p, "Picker", p.SelectedItem == null ? "" : p.ItemDisplayBinding == null ? p.SelectedItem.ToString() : p.Items.ElementAtOrDefault(p.SelectedIndex))
							+ (string.IsNullOrEmpty(p.Title) ? "" : " title " + Quote(p.Title)) + " options " + string.Join(" | ", p.Items),
						Type = s => { var i = p.Items.IndexOf(s); p.SelectedIndex = i >= 0 ? i : int.TryParse(s, out var n) ? n : p.SelectedIndex; },
					};
				case DatePicker dp:
					return new Item { Element = dp, Line = Line(dp, "DatePicker", dp.Date.ToString(dp.Format ?? "d")), Type = s => { if (DateTime.TryParse(s, out var d)) dp.Date = d; } };
				case TimePicker tp:
					return new Item { Element = tp, Line = Line(tp, "TimePicker", tp.Time.ToString()), Type = s => { if (TimeSpan.TryParse(s, out var t)) tp.Time = t; } };
				case Slider sl:
					return new Item { Element = sl, Line = Line(sl, "Slider", sl.Value.ToString()), Type = s => { if (double.TryParse(s, out var v)) sl.Value = v; } };
				case Stepper st:
					return new Item { Element = st, Line = Line(st, "Stepper", st.Value.ToString()), Type = s => { if (double.TryParse(s, out var v)) st.Value = v; } };
				case ActivityIndicator ai:
					return ai.IsRunning ? new Item { Element = ai, Line = Line(ai, "ActivityIndicator", "running") } : null;
				case WebView wv:
					return new Item { Element = wv, Line = Line(wv, "WebView", (wv.Source as UrlWebViewSource)?.Url ?? (wv.Source != null ? "(html)" : "")) };
				case Image img:
					return id != null || inheritedTap != null ? new Item { Element = img, Line = Line(img, "Image", (img.Source as FileImageSource)?.File), Tap = inheritedTap } : null;
				case View v when inheritedTap != null && id != null:
					return new Item { Element = v, Line = Line(v, v.GetType().Name, null), Tap = inheritedTap };
				case View v when id != null && !(v is Layout):
					return new Item { Element = v, Line = Line(v, v.GetType().Name, null) };
			}
			return null;
		}

		static string Enabled(VisualElement e) => e.IsEnabled ? "" : " (disabled)";

		static string Line(Element e, string kind, string text) =>
			"[" + (e.AutomationId ?? "-") + "] " + kind + (text == null ? "" : " " + Quote(text));

		static string Quote(string s) => "\"" + (s ?? string.Empty).Replace("\r", "").Replace("\n", "\\n") + "\"";

		static void WalkListView(ListView list, List<Item> items)
		{
			var templated = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
			if (list.Header is View header)
				Walk(header, items, null);
			int index = 0;
			foreach (Cell cell in templated.ToList())
			{
				var i = index++;
				Action tapRow = () => list.NotifyRowTapped(i, cell);
				switch (cell)
				{
					case TextCell tc:
						items.Add(new Item { Element = tc, Text = tc.Text, Line = Line(tc, "Cell", tc.Text) + (string.IsNullOrEmpty(tc.Detail) ? "" : " " + Quote(tc.Detail)), Tap = tapRow });
						break;
					case ViewCell vc when vc.View != null:
						Walk(vc.View, items, tapRow);
						break;
					case SwitchCell sc:
						items.Add(new Item { Element = sc, Text = sc.Text, Line = Line(sc, "SwitchCell", sc.Text) + (sc.On ? " on" : " off"), Tap = () => sc.On = !sc.On });
						break;
					case EntryCell ec:
						items.Add(new Item { Element = ec, Text = ec.Label, Line = Line(ec, "EntryCell", ec.Text ?? "") + " label " + Quote(ec.Label), Type = s => ec.Text = s });
						break;
				}
			}
			if (list.Footer is View footer)
				Walk(footer, items, null);
		}

		/// <summary>Lists a CollectionView's (or CarouselView's) items through its item template, as its renderer would realize them.</summary>
		static void WalkItemsView(ItemsView itemsView, List<Item> items)
		{
			var source = itemsView.ItemsSource?.Cast<object>().ToList();
			var realized = itemViews.GetValue(itemsView, _ => new Dictionary<object, View>());
			Prune(itemsView, realized, source ?? new List<object>());
			if (source == null || source.Count == 0)
			{
				if (itemsView.EmptyView is View emptyView)
					Walk(emptyView, items, null);
				else if (itemsView.EmptyView is string emptyText)
					items.Add(new Item { Line = Line(itemsView, "Empty", emptyText) });
				return;
			}
			if (itemsView is StructuredItemsView structured && structured.Header is View header)
				Walk(header, items, null);
			foreach (var data in source)
			{
				var view = ItemView(itemsView, data, realized);
				if (view == null)
				{
					items.Add(new Item { Element = itemsView, Text = data?.ToString(), Line = Line(itemsView, "Item", data?.ToString()), Tap = Select(itemsView, data) });
					continue;
				}
				Walk(view, items, Select(itemsView, data));
			}
			if (itemsView is StructuredItemsView withFooter && withFooter.Footer is View footer)
				Walk(footer, items, null);
		}

		static Action Select(ItemsView itemsView, object data) => itemsView switch
		{
			SelectableItemsView selectable when selectable.SelectionMode == SelectionMode.Single => () => selectable.SelectedItem = data,
			SelectableItemsView multi when multi.SelectionMode == SelectionMode.Multiple => () =>
			{
				var selected = multi.SelectedItems.ToList();
				if (!selected.Remove(data))
					selected.Add(data);
				multi.UpdateSelectedItems(selected);
			},
			CarouselView carousel => () => carousel.CurrentItem = data,
			_ => null,
		};

		/// <summary>The view realized for an item (made once per item and kept while the item stays in the source).</summary>
		static View ItemView(ItemsView itemsView, object data, Dictionary<object, View> realized)
		{
			if (data == null || itemsView.ItemTemplate == null)
				return null;
			if (!realized.TryGetValue(data, out var view))
			{
				var template = itemsView.ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(data, itemsView) : itemsView.ItemTemplate;
				view = template?.CreateContent() as View;
				if (view == null)
					return null;
				view.BindingContext = data;
				itemsView.AddLogicalChild(view);
				realized[data] = view;
			}
			return view;
		}

		/// <summary>Drops the views of items that left the source.</summary>
		static void Prune(ItemsView itemsView, Dictionary<object, View> realized, List<object> source)
		{
			var present = new HashSet<object>(source.Where(d => d != null));
			foreach (var gone in realized.Keys.Where(k => !present.Contains(k)).ToList())
			{
				itemsView.RemoveLogicalChild(realized[gone]);
				realized.Remove(gone);
			}
		}

		// ---- commands ----

		static bool Execute(string command, ref string last)
		{
			if (command.Length == 0)
				return true;
			var space = command.IndexOf(' ');
			var verb = space < 0 ? command : command.Substring(0, space);
			var rest = space < 0 ? string.Empty : command.Substring(space + 1).Trim();
			try
			{
				switch (verb)
				{
					case "quit":
						return false;
					case "screen":
						last = null;
						return true;
					case "wait":
						var until = DateTime.UtcNow.AddMilliseconds(int.TryParse(rest, out var ms) ? ms : 1000);
						while (DateTime.UtcNow < until)
						{
							NSRunLoop.Main.RunPending();
							NSRunLoop.Main.WaitForWork(until - DateTime.UtcNow);
						}
						return true;
					case "back":
						Back();
						return true;
					case "tap":
						var target = Find(rest, i => i.Tap != null);
						if (target == null)
							Reply($"tap: nothing to tap named \"{rest}\"");
						else
							target.Tap();
						return true;
					case "type":
						var idEnd = rest.IndexOf(' ');
						var id = idEnd < 0 ? rest : rest.Substring(0, idEnd);
						var value = idEnd < 0 ? string.Empty : rest.Substring(idEnd + 1);
						var field = Find(id, i => i.Type != null);
						if (field == null)
							Reply($"type: no field named \"{id}\"");
						else
							field.Type(value);
						return true;
					default:
						Reply($"unknown command \"{verb}\" (commands: tap <AutomationId, text or #n>, type <AutomationId or #n> <text>, back, screen, wait [ms], quit)");
						return true;
				}
			}
			catch (Exception e)
			{
				Reply($"{verb}: {e.GetType().Name}: {e.Message}");
				return true;
			}
		}

		static void Reply(string text)
		{
			Output.WriteLine("! " + text);
			Output.Flush();
		}

		/// <summary>The item whose AutomationId is the name, else whose text is it (exactly, then ignoring case); dialogs first. #n is the n-th item of the screen (one with no AutomationId shows it).</summary>
		static Item Find(string name, Func<Item, bool> usable)
		{
			if (name.StartsWith("#") && int.TryParse(name.Substring(1), out var place))
				return Items(CurrentPage()).Where((item, i) => i == place - 1 && usable(item)).FirstOrDefault();
			var all = Items(CurrentPage()).Where(usable).ToList();
			if (dialogs.Count > 0)
			{
				var dialogItems = all.Where(i => i.Element == null).ToList();
				if (dialogItems.Count > 0)
					all = dialogItems;
			}
			return all.FirstOrDefault(i => i.Element?.AutomationId == name)
				?? all.LastOrDefault(i => i.Text == name)
				?? all.LastOrDefault(i => string.Equals(i.Text, name, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>Goes back as the back button does: the top alert or popup is closed, else the shown page may handle it, else the top modal page or the navigation stack is popped.</summary>
		static void Back()
		{
			if (dialogs.Count > 0)
			{
				var d = dialogs[dialogs.Count - 1];
				dialogs.Remove(d);
				d.Answer(null);
				return;
			}
			// A popup covers the pages: it closes as a tap on its background closes it on the device, and nothing beneath is reached.
			var popup = PopupNavigation.Instance.PopupStack.LastOrDefault();
			if (popup != null)
			{
				if (popup.CloseWhenBackgroundIsClicked)
					PopupNavigation.Instance.RemovePageAsync(popup);
				else
					Reply("back: the popup closes only by its own buttons");
				return;
			}
			var main = Application.Current?.MainPage;
			if (main == null)
				return;
			var modal = main.Navigation.ModalStack.LastOrDefault();
			if (modal != null)
			{
				if (!modal.SendBackButtonPressed())
					main.Navigation.PopModalAsync();
				return;
			}
			if (!main.SendBackButtonPressed())
				Reply("back: nothing to go back to");
		}
	}
}
