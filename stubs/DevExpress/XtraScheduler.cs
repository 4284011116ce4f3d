// Stand-in for the DevExpress XtraScheduler on Windows Forms: a SchedulerStorage keeps appointments
// (with custom fields), a SchedulerControl lists them by start time with the appointment and default
// popup menus (PreparePopupMenu may change them), opening and deleting appointments through the
// storage's deleting events; a DateNavigator is a month calendar raising EditDateModified.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraScheduler
{
    /// <summary>
    /// Appointments are kept in a plain list inside SchedulerStorage, which batches change notices
    /// between BeginUpdate and EndUpdate and raises ContentChanged only when no batch is open.
    /// SchedulerControl rebuilds a ListView on each notice, turns its popup menus into a
    /// ContextMenuStrip, and routes deletion through the storage. Six of these seven enums hold
    /// only one or two values, whereas the library's enums list many more view, appointment and
    /// option kinds.
    /// </summary>
    public enum SchedulerViewType { Month }
    public enum UsedAppointmentType { None, All }
    public enum AllowDisplayAppointmentForm { Never }
    public enum AppointmentTimeVisibility { Never }
    public enum NavigationButtonVisibility { Never }
    public enum AppointmentType { Normal }
    public enum SchedulerMenuItemId
    {
        Custom, DefaultMenu, AppointmentMenu, OpenAppointment, DeleteAppointment, StatusSubMenu, LabelSubMenu,
        NewAppointment, NewAllDayEvent, NewRecurringAppointment, NewRecurringAllDayEvent, GotoToday
    }

    public class AppointmentCustomFieldMapping { }

    /// <summary>An appointment's custom values by position.</summary>
    public class CustomFieldCollection
    {
        readonly List<object> values = new List<object>();
        public object this[int index]
        {
            get { return index < values.Count ? values[index] : null; }
            set { while (values.Count <= index) values.Add(null); values[index] = value; }
        }
    }

    public class Appointment
    {
        public DateTime Start { get; set; }
        public string Subject { get; set; }
        public int LabelId { get; set; }
        public CustomFieldCollection CustomFields { get; } = new CustomFieldCollection();
    }

    public class AppointmentStorage
    {
        readonly SchedulerStorage storage;
        readonly List<Appointment> items = new List<Appointment>();
        internal AppointmentStorage(SchedulerStorage storage) { this.storage = storage; }
        public List<AppointmentCustomFieldMapping> CustomFieldMappings { get; } = new List<AppointmentCustomFieldMapping>();
        /// <summary>
        /// Each read returns a new copy of the list, so adding to or removing from it never reaches
        /// the storage, unlike the library, whose Items is the storage's own collection.
        /// </summary>
        public List<Appointment> Items { get { return items.ToList(); } }
        public void Add(Appointment appointment) { items.Add(appointment); storage.Changed(); }
        internal bool Contains(Appointment appointment) { return items.Contains(appointment); }
        public void Clear() { items.Clear(); storage.Changed(); }
        internal bool Drop(Appointment appointment) { return items.Remove(appointment); }
    }

    /// <summary>
    /// These args carry no reference to the appointment being deleted, so an AppointmentDeleting
    /// handler cannot tell which one it is, unlike the library, whose args expose it through
    /// Object.
    /// </summary>
    public class PersistentObjectCancelEventArgs : CancelEventArgs { }
    public delegate void PersistentObjectCancelEventHandler(object sender, PersistentObjectCancelEventArgs e);
    public class PersistentObjectsEventArgs : EventArgs
    {
        public PersistentObjectsEventArgs(IList objects) { Objects = objects; }
        public IList Objects { get; private set; }
    }
    public delegate void PersistentObjectsEventHandler(object sender, PersistentObjectsEventArgs e);

    public class SchedulerStorage : Component, ISupportInitialize
    {
        int updates;
        bool dirty;
        public SchedulerStorage() { Appointments = new AppointmentStorage(this); }
        public SchedulerStorage(IContainer container) : this() { if (container != null) container.Add(this); }
        public AppointmentStorage Appointments { get; private set; }
        public event PersistentObjectCancelEventHandler AppointmentDeleting;
        public event PersistentObjectsEventHandler AppointmentsDeleted;
        internal event EventHandler ContentChanged;

        /// <summary>
        /// The type argument is ignored, and the appointment has only Start, Subject, LabelId and
        /// custom fields, unlike the library, whose appointment carries its type, end, duration and
        /// more.
        /// </summary>
        public Appointment CreateAppointment(AppointmentType type) { return new Appointment(); }
        public void BeginUpdate() { updates++; }
        public void EndUpdate() { if (updates > 0 && --updates == 0 && dirty) Changed(); }
        void ISupportInitialize.BeginInit() { BeginUpdate(); }
        void ISupportInitialize.EndInit() { EndUpdate(); }

        internal void Changed()
        {
            dirty = updates > 0;
            if (!dirty && ContentChanged != null) ContentChanged(this, EventArgs.Empty);
        }

        /// <summary>Each appointment is offered to AppointmentDeleting; those not cancelled are removed
        /// and then reported together by AppointmentsDeleted.</summary>
        internal void Delete(IEnumerable<Appointment> appointments)
        {
            var deleted = new List<Appointment>();
            foreach (var a in appointments.ToList())
            {
                if (!Appointments.Contains(a)) continue;
                var e = new PersistentObjectCancelEventArgs();
                if (AppointmentDeleting != null) AppointmentDeleting(this, e);
                if (!e.Cancel && Appointments.Drop(a)) deleted.Add(a);
            }
            if (deleted.Count == 0) return;
            Changed();
            if (AppointmentsDeleted != null) AppointmentsDeleted(this, new PersistentObjectsEventArgs(deleted));
        }
    }

    public class SchedulerMenuItem : DXMenuItem
    {
        public SchedulerMenuItem(string caption, SchedulerMenuItemId id, EventHandler click = null) : base(caption, click) { Id = id; }
        public SchedulerMenuItemId Id { get; private set; }
    }
    public class SchedulerSubMenu : DXSubMenuItem
    {
        public SchedulerSubMenu(string caption, SchedulerMenuItemId id) : base(caption) { Id = id; }
        public SchedulerMenuItemId Id { get; private set; }
    }

    public class SchedulerPopupMenu : DXPopupMenu
    {
        public SchedulerPopupMenu(SchedulerMenuItemId id) { Id = id; }
        public SchedulerMenuItemId Id { get; private set; }
        public DXMenuItem GetMenuItemById(SchedulerMenuItemId id) { return Find(Items, id); }
        public void RemoveMenuItem(SchedulerMenuItemId id) { Remove(Items, id); }
        static SchedulerMenuItemId IdOf(DXMenuItem i) { return i is SchedulerMenuItem ? ((SchedulerMenuItem)i).Id : i is SchedulerSubMenu ? ((SchedulerSubMenu)i).Id : SchedulerMenuItemId.Custom; }
        static DXMenuItem Find(List<DXMenuItem> items, SchedulerMenuItemId id)
        {
            foreach (var i in items)
            {
                if (IdOf(i) == id) return i;
                var sub = i as DXSubMenuItem;
                var found = sub == null ? null : Find(sub.Items, id);
                if (found != null) return found;
            }
            return null;
        }
        static void Remove(List<DXMenuItem> items, SchedulerMenuItemId id)
        {
            items.RemoveAll(i => IdOf(i) == id);
            foreach (var sub in items.OfType<DXSubMenuItem>()) Remove(sub.Items, id);
        }
    }

    public class PreparePopupMenuEventArgs : EventArgs
    {
        public PreparePopupMenuEventArgs(SchedulerPopupMenu menu) { Menu = menu; }
        public SchedulerPopupMenu Menu { get; private set; }
    }
    public delegate void PreparePopupMenuEventHandler(object sender, PreparePopupMenuEventArgs e);

    public class AppointmentFormEventArgs : EventArgs
    {
        public AppointmentFormEventArgs(Appointment appointment) { Appointment = appointment; }
        public Appointment Appointment { get; private set; }
        public bool Handled { get; set; }
    }
    public delegate void AppointmentFormEventHandler(object sender, AppointmentFormEventArgs e);

    public class SchedulerOptionsCustomization
    {
        public UsedAppointmentType AllowAppointmentCopy { get; set; }
        public UsedAppointmentType AllowAppointmentCreate { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentDrag { get; set; }
        public UsedAppointmentType AllowAppointmentDragBetweenResources { get; set; }
        public UsedAppointmentType AllowAppointmentResize { get; set; }
        public UsedAppointmentType AllowInplaceEditor { get; set; }
        public AllowDisplayAppointmentForm AllowDisplayAppointmentForm { get; set; }
    }

    public class TimeRuler { }
    public abstract class TimeScale { public bool Enabled { get; set; } public int Width { get; set; } }
    public class TimeScaleYear : TimeScale { }
    public class TimeScaleQuarter : TimeScale { }
    public class TimeScaleMonth : TimeScale { }
    public class TimeScaleWeek : TimeScale { }
    public class TimeScaleDay : TimeScale { }
    public class TimeScaleHour : TimeScale { }
    public class TimeScaleFixedInterval : TimeScale { }

    public class AppointmentDisplayOptions
    {
        public AppointmentTimeVisibility EndTimeVisibility { get; set; }
    }
    public class SchedulerViewBase
    {
        public bool Enabled { get; set; }
        public NavigationButtonVisibility NavigationButtonVisibility { get; set; }
        public AppointmentDisplayOptions AppointmentDisplayOptions { get; } = new AppointmentDisplayOptions();
    }
    public class DayView : SchedulerViewBase { public List<TimeRuler> TimeRulers { get; } = new List<TimeRuler>(); }
    public class WorkWeekView : DayView { }
    public class WeekView : SchedulerViewBase { }
    public class MonthView : SchedulerViewBase { public bool CompressWeekend { get; set; } public int WeekCount { get; set; } }
    public class SelectionBarOptions { public bool Visible { get; set; } }
    public class TimelineView : SchedulerViewBase { public List<TimeScale> Scales { get; } = new List<TimeScale>(); public SelectionBarOptions SelectionBar { get; } = new SelectionBarOptions(); }
    public class SchedulerViewRepository
    {
        public DayView DayView { get; } = new DayView();
        public WorkWeekView WorkWeekView { get; } = new WorkWeekView();
        public WeekView WeekView { get; } = new WeekView();
        public MonthView MonthView { get; } = new MonthView();
        public TimelineView TimelineView { get; } = new TimelineView();
    }

    /// <summary>Lists the storage's appointments by start time; the first one from Start on is brought into view.</summary>
    public class SchedulerControl : UserControl, ISupportInitialize
    {
        readonly ListView list = new DevExpress.Utils.KeyListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = true };
        SchedulerStorage storage;
        DateTime start = DateTime.Today;

        public SchedulerControl()
        {
            list.Columns.Add("When", 130);
            list.Columns.Add("Subject", 200);
            Controls.Add(list);
            list.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) ShowMenu(e.Location); };
            list.MouseDoubleClick += (s, e) => { var a = AppointmentAt(e.Location); if (a != null) ShowEditAppointmentForm(a); };
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Delete) DeleteSelectedAppointments(); };
        }

        public SchedulerStorage Storage
        {
            get { return storage; }
            set
            {
                if (storage != null) storage.ContentChanged -= storageChanged;
                storage = value;
                if (storage != null) storage.ContentChanged += storageChanged;
                RefreshData();
            }
        }
        public DateTime Start { get { return start; } set { start = value; ShowStart(); } }
        /// <summary>
        /// ActiveViewType, MenuManager, Views and all options except AllowAppointmentCreate are
        /// only stored and change nothing on screen, unlike the library, where they choose and
        /// shape the drawn calendar views.
        /// </summary>
        public SchedulerViewType ActiveViewType { get; set; }
        public object MenuManager { get; set; }
        public SchedulerOptionsCustomization OptionsCustomization { get; } = new SchedulerOptionsCustomization();
        public SchedulerViewRepository Views { get; } = new SchedulerViewRepository();
        IEnumerable<Appointment> SelectedAppointments { get { return list.SelectedItems.Cast<ListViewItem>().Select(i => (Appointment)i.Tag).ToList(); } }
        public event PreparePopupMenuEventHandler PreparePopupMenu;
        public event AppointmentFormEventHandler EditAppointmentFormShowing;

        void storageChanged(object sender, EventArgs e) { RefreshData(); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { RefreshData(); }

        void RefreshData()
        {
            list.BeginUpdate();
            list.Items.Clear();
            if (storage != null)
                foreach (var a in storage.Appointments.Items.OrderBy(a => a.Start))
                    list.Items.Add(new ListViewItem(new[] { a.Start.ToString("g"), a.Subject ?? "" }) { Tag = a });
            list.EndUpdate();
            ShowStart();
        }

        void ShowStart()
        {
            var first = list.Items.Cast<ListViewItem>().FirstOrDefault(i => ((Appointment)i.Tag).Start >= start);
            try { if (first != null) first.EnsureVisible(); } catch (Exception) { }
        }

        void GoToToday() { Start = DateTime.Today; }
        void SelectAppointment(Appointment appointment)
        {
            foreach (ListViewItem i in list.Items) i.Selected = i.Tag == appointment;
        }

        /// <summary>Raises EditAppointmentFormShowing; with the form switched off nothing more is shown.</summary>
        void ShowEditAppointmentForm(Appointment appointment)
        {
            var e = new AppointmentFormEventArgs(appointment);
            if (EditAppointmentFormShowing != null) EditAppointmentFormShowing(this, e);
        }

        void DeleteSelectedAppointments()
        {
            if (storage != null) storage.Delete(SelectedAppointments);
        }

        Appointment AppointmentAt(Point p)
        {
            try { var item = list.GetItemAt(p.X, p.Y); return item == null ? null : (Appointment)item.Tag; } catch (Exception) { return null; }
        }

        /// <summary>The menu for the point: the appointment menu over an appointment, else the default menu.</summary>
        SchedulerPopupMenu CreatePopupMenu(Appointment appointment)
        {
            SchedulerPopupMenu menu;
            if (appointment != null)
            {
                menu = new SchedulerPopupMenu(SchedulerMenuItemId.AppointmentMenu);
                menu.Items.Add(new SchedulerMenuItem("Open", SchedulerMenuItemId.OpenAppointment, (s, e) => ShowEditAppointmentForm(appointment)));
                menu.Items.Add(new SchedulerSubMenu("Show Time As", SchedulerMenuItemId.StatusSubMenu));
                menu.Items.Add(new SchedulerSubMenu("Label As", SchedulerMenuItemId.LabelSubMenu));
                menu.Items.Add(new SchedulerMenuItem("Delete", SchedulerMenuItemId.DeleteAppointment, (s, e) => DeleteSelectedAppointments()) { BeginGroup = true });
            }
            else
            {
                menu = new SchedulerPopupMenu(SchedulerMenuItemId.DefaultMenu);
                bool create = OptionsCustomization.AllowAppointmentCreate != UsedAppointmentType.None;
                // These New items have no click action in this stub, so picking one does nothing,
                // whereas in the library they start a new appointment.
                menu.Items.Add(new SchedulerMenuItem("New Appointment", SchedulerMenuItemId.NewAppointment) { Enabled = create });
                menu.Items.Add(new SchedulerMenuItem("New All Day Event", SchedulerMenuItemId.NewAllDayEvent) { Enabled = create });
                menu.Items.Add(new SchedulerMenuItem("New Recurring Appointment", SchedulerMenuItemId.NewRecurringAppointment) { Enabled = create });
                menu.Items.Add(new SchedulerMenuItem("New Recurring Event", SchedulerMenuItemId.NewRecurringAllDayEvent) { Enabled = create });
                menu.Items.Add(new SchedulerMenuItem("Go to Today", SchedulerMenuItemId.GotoToday, (s, e) => GoToToday()) { BeginGroup = true });
            }
            if (PreparePopupMenu != null) PreparePopupMenu(this, new PreparePopupMenuEventArgs(menu));
            return menu;
        }

        void ShowMenu(Point p)
        {
            var appointment = AppointmentAt(p);
            if (appointment != null && !list.SelectedItems.Cast<ListViewItem>().Any(i => i.Tag == appointment)) SelectAppointment(appointment);
            var menu = CreatePopupMenu(appointment);
            var strip = new ContextMenuStrip();
            AddItems(strip.Items, menu.Items);
            if (strip.Items.Count > 0) strip.Show(list, p);
        }

        static void AddItems(ToolStripItemCollection into, List<DXMenuItem> items)
        {
            foreach (var i in items.Where(x => x.Visible))
            {
                if (i.BeginGroup && into.Count > 0) into.Add(new ToolStripSeparator());
                var item = new ToolStripMenuItem(i.Caption) { Enabled = i.Enabled };
                var sub = i as DXSubMenuItem;
                if (sub != null) AddItems(item.DropDownItems, sub.Items);
                else { var source = i; item.Click += (s, e) => source.PerformClick(); }
                into.Add(item);
            }
        }
    }

    /// <summary>A month calendar for one date; EditDateModified follows the user's picks only.</summary>
    public class DateNavigator : UserControl, ISupportInitialize
    {
        readonly MonthCalendar calendar = new MonthCalendar { MaxSelectionCount = 1, Dock = DockStyle.Fill };
        DateTime date = DateTime.Today;
        bool setting;

        public DateNavigator()
        {
            Controls.Add(calendar);
            calendar.DateSelected += picked;
            calendar.DateChanged += picked;
        }

        void picked(object sender, DateRangeEventArgs e)
        {
            if (setting || e.Start.Date == date.Date) return;
            date = e.Start.Date + date.TimeOfDay;
            if (EditDateModified != null) EditDateModified(this, EventArgs.Empty);
        }

        public DateTime DateTime
        {
            get { return date; }
            set
            {
                date = value;
                setting = true;
                try { calendar.SetDate(value.Date); } catch (Exception) { } finally { setting = false; }
            }
        }
        public SchedulerControl SchedulerControl { get; set; }
        public DevExpress.XtraEditors.Controls.DateEditCalendarViewType View { get; set; }
        public event EventHandler EditDateModified;
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
