/*
 * Tests CoreControlBase and CoreControl the way callers use them. The tests cover creating
 * controls by name, converting dock styles both ways, mapping type names, choosing free name
 * suffixes, and the static control and event registries. xUnit builds a fresh class instance and
 * CoreControlBase for each test, but the registries are shared.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CoreControlLibrary
{
    /// <summary>
    /// 按调用方的用法测试 CoreControlBase 与 CoreControl
    /// </summary>
    public class CoreControlTests
    {
        private readonly CoreControlBase _base = new CoreControlBase();

        [Fact]
        public void GetControlCreatesEachKnownTypeAndNullForOthers()
        {
            string[] names = { "CoreCheckTextBox", "CoreCheckDateTime", "CoreCheckDateTimeH", "CoreCheckDateTimeV",
                "CoreCheckComboBox", "CheckBox", "DateTimePicker", "TextBox", "Panel", "GroupBox",
                "UltraExpandableGroupBox", "UltraGrid", "ComboBox", "Label", "Button" };
            foreach (string name in names)
            {
                Assert.Equal(name, _base.GetControl(name).GetType().Name);
            }
            // The name spelled CoreCheckComBoBox is also expected to give a CoreCheckComboBox.
            Assert.IsType<CoreCheckComboBox>(_base.GetControl("CoreCheckComBoBox"));
            // Form is in the registry, but GetControl is expected not to create it, and null gives
            // null rather than throwing.
            Assert.Null(_base.GetControl("Form"));
            Assert.Null(_base.GetControl(null));
        }

        [Fact]
        public void GetDockStyleGivesStoredCodes()
        {
            DockStyle[] styles = { DockStyle.None, DockStyle.Fill, DockStyle.Left, DockStyle.Right, DockStyle.Top, DockStyle.Bottom };
            // The stored codes run None 0, Fill 1, Left 2, Right 3, Top 4, Bottom 5, which is not
            // the enum's own numbering.
            Assert.Equal(new[] { 0, 1, 2, 3, 4, 5 }, styles.Select(_base.GetDockStyle));
            // A value outside the six falls back to code 0.
            Assert.Equal(0, _base.GetDockStyle((DockStyle)99));
        }

        [Fact]
        public void GetDockStyleReadsStoredNames()
        {
            foreach (DockStyle style in new[] { DockStyle.None, DockStyle.Bottom, DockStyle.Fill, DockStyle.Left, DockStyle.Right, DockStyle.Top })
            {
                // The stored name is the enum's own ToString text.
                Assert.Equal(style, _base.GetDockStyle(style.ToString()));
            }
            // Lower-case fill and null both give None instead of failing.
            Assert.Equal(DockStyle.None, _base.GetDockStyle("fill"));
            Assert.Equal(DockStyle.None, _base.GetDockStyle((string)null));
        }

        [Fact]
        public void CovertTypeOracleToCSharpMapsNumberAndDate()
        {
            Assert.Equal(typeof(decimal), _base.CovertTypeOracleToCSharp("NUMBER"));
            Assert.Equal(typeof(System.DateTime), _base.CovertTypeOracleToCSharp("DATE"));
            // Only the exact names NUMBER and DATE map; a sized type such as NUMBER(10), or null,
            // falls back to string.
            Assert.Equal(typeof(string), _base.CovertTypeOracleToCSharp("NUMBER(10)"));
            Assert.Equal(typeof(string), _base.CovertTypeOracleToCSharp(null));
        }

        [Fact]
        public void GetControlIndexGivesLowestFreeSuffix()
        {
            Form form = new Form();
            form.Controls.Add(new TextBox { Name = "TextBox1" });
            form.Controls.Add(new TextBox { Name = "TextBox3" });
            // Suffixes 1 and 3 are taken, so the lowest unused number, 2, comes back as a string.
            Assert.Equal("2", _base.GetControlIndex(form, new TextBox()));
        }

        [Fact]
        public void GetControlIndexCountsNestedControlsAsTaken()
        {
            Form form = new Form();
            Panel panel = new Panel();
            panel.Controls.Add(new TextBox { Name = "TextBox1" });
            form.Controls.Add(panel);
            // A TextBox1 inside a panel still counts as taken, so nested controls are searched
            // too.
            Assert.Equal("2", _base.GetControlIndex(form, new TextBox()));
        }

        [Fact]
        public void ControlBaseInfoRegistersElevenControlsByFullName()
        {
            Assert.Equal(new[] { "Form", "Panel", "GroupBox", "UltraExpandableGroupBox", "Label", "Button", "CheckBox",
                "DateTimePicker", "TextBox", "ComboBox", "UltraGrid" }, CoreControl.ControlBaseInfo.Select(c => c.Name));
            // Form is skipped because GetControl gives null for it; each other entry's FullName
            // must match the type GetControl creates.
            foreach (CoreControlBaseInfo info in CoreControl.ControlBaseInfo.Skip(1))
            {
                Assert.Equal(info.FullName, _base.GetControl(info.Name).GetType().FullName);
            }
            CoreControlBaseInfo form = CoreControl.GetControlBaseInfo("Form");
            Assert.Equal("System.Windows.Forms.Form", form.FullName);
            Assert.Equal(CoreControlType.ContainControl, form.Type);
        }

        [Fact]
        public void ControlEventInfoRegistersClickAndLoad()
        {
            Assert.Equal(new[] { "Click", "Load" }, CoreControl.ControlEventInfo.Select(e => e.Name));
            Assert.Equal("Load", CoreControl.GetControlEventInfo("Load").Name);
        }

        [Fact]
        public void GetControlEventGivesLoadForFormAndClickForOthers()
        {
            // Form has only Load, while both registered and unknown names fall back to just Click.
            Assert.Equal("Load", CoreControl.GetControlEvent("Form").Single().Name);
            Assert.Equal("Click", CoreControl.GetControlEvent("Button").Single().Name);
            Assert.Equal("Click", CoreControl.GetControlEvent("Unknown").Single().Name);
        }

        [Fact]
        public void UnregisteredOrNullNamesGiveNull()
        {
            // Form in lower case is not found, unlike Form.
            Assert.Null(CoreControl.GetControlBaseInfo("form"));
            Assert.Null(CoreControl.GetControlBaseInfo(null));
            Assert.Null(CoreControl.GetControlEventInfo("DoubleClick"));
            Assert.Null(CoreControl.GetControlEventInfo(null));
        }

        [Fact]
        public void EmptiedRegistriesAreRebuiltOnNextRead()
        {
            // Both registries are static; after Clear, the next read is expected to rebuild all
            // eleven controls and both events.
            CoreControl.ControlBaseInfo.Clear();
            CoreControl.ControlEventInfo.Clear();
            Assert.Equal(11, CoreControl.ControlBaseInfo.Count);
            Assert.Equal(2, CoreControl.ControlEventInfo.Count);
        }
    }
}
