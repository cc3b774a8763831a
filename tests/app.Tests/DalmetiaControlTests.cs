/*
 * Drives the dalmetia controls by naming their handlers (such as OnKeyPress or Btn_Click) and
 * their inner fields (such as btnNext), then checks the visible effect. That effect is a raised
 * event and the sender it carries, the state of an inner editor, a drawn pixel or a layout
 * position. Controls whose behaviour depends on layout, a window or a timer are added to a Form
 * that is shown before they are checked. Each test body goes through Ui.Run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using dalmetia;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json.Linq;
using Xunit;

namespace app.Tests
{
    /// <summary>
    /// The dalmetia library's controls doing their jobs through their own code.
    /// </summary>
    public class DalmetiaControlTests
    {
        [Fact]
        public void CheckCode_MakesAFiveCharacterCodeFromItsAlphabetAndDrawsIt()
        {
            Ui.Run(() =>
            {
                using (var check = new CheckCode())
                {
                    Ui.Call(check, "RefreshCode_Click", check, EventArgs.Empty);
                    Assert.Equal(5, check.CodeString.Length);
                    Assert.All(check.CodeString, c => Assert.Contains(c, "23456789ABCDEFGHJKLMNPQRSTUVWXYZ"));
                    Assert.NotNull(Ui.Field<PictureEdit>(check, "pictureEdit1").Image);
                }
            });
        }

        [Fact]
        public void ButtonEditEx_RaisesBtnClickOnEnter()
        {
            Ui.Run(() =>
            {
                using (var edit = new ButtonEditEx())
                {
                    int clicks = 0;
                    edit.BtnClick += (s, e) => clicks++;
                    var enter = new KeyPressEventArgs('\r');
                    // Enter ('\r') sent to the inner ButtonEdit must raise BtnClick exactly once
                    // and be marked handled.
                    Ui.Call(edit.ButtonEditControl, "OnKeyPress", enter);
                    Assert.Equal(1, clicks);
                    Assert.True(enter.Handled);
                }
            });
        }

        [Fact]
        public void ButtonEditEx_HalfOpen_IsReadOnly_OffersAComboWhenEmpty_AndBackspaceClears()
        {
            Ui.Run(() =>
            {
                using (var edit = new ButtonEditEx())
                {
                    ButtonEdit inner = edit.ButtonEditControl;
                    // In half-open mode the inner editor is read-only. Its first button tracks the
                    // value: it is Combo while nothing is set and Close once a value is set.
                    edit.WorkStatus = ButtonEditEx.EWorkStatus.eWorkStatusHalfOpen;
                    Assert.True(inner.ReadOnly);
                    Assert.Equal(ButtonPredefines.Combo, inner.Properties.Buttons[0].Kind);
                    edit.EditValue = "已选";
                    Assert.Equal(ButtonPredefines.Close, inner.Properties.Buttons[0].Kind);
                    // Backspace ('\b') clears the value to null, and the button goes back to
                    // Combo.
                    Ui.Call(inner, "OnKeyPress", new KeyPressEventArgs('\b'));
                    Assert.Null(edit.EditValue);
                    Assert.Equal(ButtonPredefines.Combo, inner.Properties.Buttons[0].Kind);
                }
            });
        }

        [Fact]
        public void LineEditEx_AsDecimal_StepsWithTheArrowKeysAndKeepsAboveZero()
        {
            Ui.Run(() =>
            {
                using (var edit = new LineEditEx())
                {
                    // In decimal mode the arrow keys step by one. Empty goes to 1 and then 2. From
                    // "0.50", Down gives 0 rather than -0.50, and a second Down leaves the text
                    // "0". The '-' key is swallowed, so a sign cannot be typed.
                    edit.BeUsedAsDecimal();
                    Ui.Call(edit.TextEditControl, "OnKeyDown", new KeyEventArgs(Keys.Up));
                    Ui.Call(edit.TextEditControl, "OnKeyDown", new KeyEventArgs(Keys.Up));
                    Assert.Equal(2m, edit.EditValue);
                    edit.EditValue = "0.50";
                    Ui.Call(edit.TextEditControl, "OnKeyDown", new KeyEventArgs(Keys.Down));
                    Assert.Equal(0m, edit.EditValue);
                    Ui.Call(edit.TextEditControl, "OnKeyDown", new KeyEventArgs(Keys.Down));
                    Assert.Equal("0", edit.Text);
                    var minus = new KeyPressEventArgs('-');
                    Ui.Call(edit.TextEditControl, "OnKeyPress", minus);
                    Assert.True(minus.Handled);
                }
            });
        }

        [Fact]
        public void DateEditEx_GivesTheChosenDateOrNothing()
        {
            Ui.Run(() =>
            {
                using (var date = new DateEditEx())
                {
                    // With no date chosen the result is an empty string; once a date is set it is
                    // that DateTime's ToString() in the current culture.
                    Assert.Equal("", date.GetDateStringEx());
                    date.DateTime = new DateTime(2024, 5, 3);
                    Assert.Equal(new DateTime(2024, 5, 3).ToString(), date.GetDateStringEx());
                    object sender = null;
                    date.BtnClick += (s, e) => sender = s;
                    // A click on the inner DateEdit's first button must reach BtnClick with the
                    // wrapper, not the inner editor, as sender.
                    Ui.Call(date.DateEditControl.Properties, "RaiseButtonClick", date.DateEditControl, date.DateEditControl.Properties.Buttons[0]);
                    Assert.Same(date, sender);
                }
            });
        }

        [Fact]
        public void BrivonorOptionBtn_ClickOnItsLabelTogglesCheckedAndRaisesBtnClickFromItself()
        {
            Ui.Run(() =>
            {
                using (var option = new BrivonorOptionBtn())
                {
                    object sender = null;
                    option.BtnClick += (s, e) => sender = s;
                    // The label is passed as sender, as a click on the caption would pass it, yet
                    // BtnClick must report the option itself. A second click unchecks it.
                    Ui.Call(option, "Btn_Click", option.lbl, EventArgs.Empty);
                    Assert.True(option.Checked);
                    Assert.Same(option, sender);
                    Ui.Call(option, "Btn_Click", option.lbl, EventArgs.Empty);
                    Assert.False(option.Checked);
                }
            });
        }

        [Fact]
        public void PopTip_ShowsBesideItsControlWhileTheMouseIsOverIt()
        {
            Ui.Run(() =>
            {
                using (var form = new Form())
                {
                    var button = new Button { Text = "tip" };
                    form.Controls.Add(button);
                    form.Show();
                    button.SetPopTipText("提示文字", BeakPanelBeakLocation.Default);
                    Ui.Call(button, "OnMouseEnter", EventArgs.Empty);
                    // The tip is looked for as the single FlyoutPanel among the controls of every
                    // open form; Single fails if there is none or more than one.
                    var tip = Application.OpenForms.Cast<Form>().SelectMany(f => f.Controls.OfType<FlyoutPanel>()).Single();
                    Assert.True(tip.IsPopupOpen);
                    Ui.Call(button, "OnMouseLeave", EventArgs.Empty);
                    Assert.False(tip.IsPopupOpen);
                }
            });
        }

        [Fact]
        public void BrivonorTableLayoutControl_LaysCaptionedRowsAndClearsThem()
        {
            Ui.Run(() =>
            {
                using (var table = new BrivonorTableLayoutControl())
                {
                    var name = new TextBox();
                    // Each call adds one row. The category takes row 0. The content takes row 1,
                    // with its caption in column 0 and the TextBox in column 1. The line takes row
                    // 2 and spans both columns, giving RowCount 3.
                    table.AddCategory("基本信息");
                    table.AddContent("名称", name);
                    table.AddHLine();
                    var panel = table.xTableLayoutPanel;
                    Assert.Equal(3, panel.RowCount);
                    Assert.Equal(new TableLayoutPanelCellPosition(1, 1), panel.GetPositionFromControl(name));
                    Assert.Equal("名称", panel.GetControlFromPosition(0, 1).Text);
                    Assert.Equal(2, panel.GetColumnSpan(panel.GetControlFromPosition(0, 2)));
                    // ClearControls must remove every child from the inner panel.
                    table.ClearControls();
                    Assert.Empty(panel.Controls);
                }
            });
        }

        [Fact]
        public void BoardNews_ShowsItsNoticesInTurn()
        {
            Ui.Run(() =>
            {
                using (var form = new Form())
                {
                    // A 50 ms interval keeps the rotation quick; the two notices are n1 and n2.
                    var board = new BoardNews { SwitchInterval = 50, BoardMsgLst = JArray.Parse("[{id:'n1',title:'一'},{id:'n2',title:'二'}]") };
                    form.Controls.Add(board);
                    form.Show();
                    // The board is polled until it shows n1 and then n2, so the notices must
                    // appear in list order.
                    Assert.True(Ui.Until(() => board.CurrentBoardId == "n1"));
                    Assert.True(Ui.Until(() => board.CurrentBoardId == "n2"));
                    object sender = null;
                    board.BtnClick += (s, e) => sender = s;
                    // A click on the title label must raise BtnClick with the board as sender.
                    Ui.Call(Ui.Field<LabelControl>(board, "titleLabel"), "OnClick", EventArgs.Empty);
                    Assert.Same(board, sender);
                }
            });
        }

        [Fact]
        public void Lines_DrawWhereTheirSettingsSay()
        {
            Ui.Run(() =>
            {
                // The line is rendered into an off-screen bitmap and one pixel is read, so what
                // the control draws is checked without capturing the screen.
                Color Pixel(Control line, int x, int y)
                {
                    using (var bitmap = new Bitmap(line.Width, line.Height))
                    {
                        line.DrawToBitmap(bitmap, new Rectangle(0, 0, line.Width, line.Height));
                        return bitmap.GetPixel(x, y);
                    }
                }
                using (var h = new HLine { Size = new Size(50, 10), Offset = 4, X0 = 10 })
                using (var v = new VLine { Size = new Size(10, 50), Offset = 3, Y0 = 5, Y1 = 5, ForeColor = Color.Blue })
                using (var c = new ColorHLine { Size = new Size(50, 10), LineColor = Color.Red })
                using (var d = new DotLine { Size = new Size(50, 10), ForeColor = Color.Green })
                {
                    // The horizontal line sits at y = Offset 4 and starts at X0 = 10: x 20 is
                    // black and x 5 is not. After X1 = 30, x 40 must also be free of the line
                    // while x 20 stays black.
                    Assert.Equal(Color.Black.ToArgb(), Pixel(h, 20, 4).ToArgb());
                    Assert.NotEqual(Color.Black.ToArgb(), Pixel(h, 5, 4).ToArgb());
                    h.X1 = 30;
                    Assert.Equal(Color.Black.ToArgb(), Pixel(h, 20, 4).ToArgb());
                    Assert.NotEqual(Color.Black.ToArgb(), Pixel(h, 40, 4).ToArgb());
                    // The vertical line uses ForeColor at x = Offset 3. With Y1 = 5 in a 50-pixel
                    // height, y 20 is blue but y 48 is not.
                    Assert.Equal(Color.Blue.ToArgb(), Pixel(v, 3, 20).ToArgb());
                    Assert.NotEqual(Color.Blue.ToArgb(), Pixel(v, 3, 48).ToArgb());
                    // ColorHLine draws in LineColor rather than ForeColor, here along row 0.
                    Assert.Equal(Color.Red.ToArgb(), Pixel(c, 20, 0).ToArgb());
                    // Across row 0 the dotted line must have both green and non-green pixels,
                    // which a solid line could not give.
                    var dots = Enumerable.Range(0, 50).Select(x => Pixel(d, x, 0).ToArgb() == Color.Green.ToArgb()).ToList();
                    Assert.Contains(true, dots);
                    Assert.Contains(false, dots);
                }
            });
        }

        [Fact]
        public void ImageFlowLayoutPanel_FlowsItsImagesDownAndScrollsWhenTheyOverflow()
        {
            Ui.Run(() =>
            {
                using (var form = new Form())
                {
                    var panel = new ImageFlowLayoutPanel { Size = new Size(200, 150) };
                    var pictures = Enumerable.Range(0, 10).Select(i => new PictureBox { Size = new Size(80, 40) }).ToArray();
                    panel.Controls.AddRange(pictures);
                    form.Controls.Add(panel);
                    form.Show();
                    // The second picture keeps the first one's Left and sits lower, so the
                    // pictures flow down a column.
                    Assert.Equal(pictures[0].Left, pictures[1].Left);
                    Assert.True(pictures[1].Top > pictures[0].Top);
                    // Ten 40-pixel-high pictures cannot fit in one 150-pixel column. They wrap
                    // into further 80-pixel columns wider than the 200-pixel panel, so a
                    // horizontal scroll bar must appear.
                    Assert.True(panel.HorizontalScroll.Visible);
                }
            });
        }

        [Fact]
        public void Pager_RaisesPageChangedWithThePageTheButtonsLeadTo()
        {
            Ui.Run(() =>
            {
                using (var form = new Form())
                {
                    var pager = new Pager { PageSize = 10 };
                    form.Controls.Add(pager);
                    form.Show();
                    var pages = new List<int>();
                    pager.PageChanged += (s, e) => pages.Add(((Pager)s).CurrentPageIndex);
                    // 45 rows at 10 per page give 5 pages. InitPageInfo raises PageChanged at
                    // index 0. Next then leads to 1, Last to 4 (indexes are zero-based) and
                    // Previous to 3. Next must be disabled on the last page.
                    pager.InitPageInfo(45);
                    Assert.Equal(5, pager.PageCount);
                    Ui.Field<SimpleButton>(pager, "btnNext").PerformClick();
                    Ui.Field<SimpleButton>(pager, "btnLast").PerformClick();
                    Assert.False(Ui.Field<SimpleButton>(pager, "btnNext").Enabled);
                    Ui.Field<SimpleButton>(pager, "btnPrevious").PerformClick();
                    Assert.Equal(new[] { 0, 1, 4, 3 }, pages);
                }
            });
        }

        [Fact]
        public void Pager_GoToPage_ShowsThePageWhoseNumberIsTyped()
        {
            Ui.Run(() =>
            {
                using (var pager = new Pager { PageSize = 10 })
                {
                    pager.InitPageInfo(45);
                    // Typed numbers are one-based, so "2" gives index 1. "9" lies past the 5 pages
                    // and leaves the index at 1.
                    Ui.Field<TextEdit>(pager, "txtPageIndex").Text = "2";
                    Ui.Field<SimpleButton>(pager, "btnGo").PerformClick();
                    Assert.Equal(1, pager.CurrentPageIndex);
                    Ui.Field<TextEdit>(pager, "txtPageIndex").Text = "9";
                    Ui.Field<SimpleButton>(pager, "btnGo").PerformClick();
                    Assert.Equal(1, pager.CurrentPageIndex);
                }
            });
        }

        [Fact]
        public void Pager_ExportComboRaisesExportCurrentOrExportAll()
        {
            Ui.Run(() =>
            {
                using (var pager = new Pager())
                {
                    var exports = new List<string>();
                    pager.ExportCurrent += (s, e) => exports.Add("current");
                    pager.ExportAll += (s, e) => exports.Add("all");
                    var combo = Ui.Field<ComboBoxEdit>(pager, "cboExport");
                    // Item 1 raises ExportCurrent and item 2 raises ExportAll. The combo then
                    // returns to index 0, so it acts as a menu of actions rather than keeping a
                    // choice.
                    combo.SelectedIndex = 1;
                    combo.SelectedIndex = 2;
                    Assert.Equal(new[] { "current", "all" }, exports);
                    Assert.Equal(0, combo.SelectedIndex);
                }
            });
        }

        [Fact]
        public void NavImageControl_ClickOnTheImageRaisesBtnClickAndHoverShades()
        {
            Ui.Run(() =>
            {
                using (var nav = new NavImageControl())
                {
                    int clicks = 0;
                    nav.BtnClick += (s, e) => clicks++;
                    PictureEdit picture = nav.PictureEdit;
                    // A click on the inner PictureEdit must raise BtnClick. Moving the mouse over
                    // it must set the control's BackColor to the shared EditControlBackColor.
                    Ui.Call(picture, "OnClick", EventArgs.Empty);
                    Assert.Equal(1, clicks);
                    Ui.Call(picture, "OnMouseEnter", EventArgs.Empty);
                    Assert.Equal(dalmetia.Common.GlobalResources.EditControlBackColor, nav.BackColor);
                }
            });
        }

        [Fact]
        public void StatusImageControlGroup_KeepsOneChecked()
        {
            Ui.Run(() =>
            {
                var a = new StatusImageControl();
                var b = new StatusImageControl();
                int tasks = 0;
                // Both controls share one group handler. Clicking a and then b leaves only b
                // checked, and clicking the already checked b keeps it checked. The three clicks
                // must give only two handler calls.
                StatusImageControlGroup.SetSameGroup((s, e) => tasks++, a, b);
                a.PerformClick();
                b.PerformClick();
                Assert.False(a.Checked);
                Assert.True(b.Checked);
                b.PerformClick();
                Assert.True(b.Checked);
                Assert.Equal(2, tasks);
            });
        }

        [Fact]
        public void StepViewer_StepsForwardAndEndsPastTheLastStep()
        {
            Ui.Run(() =>
            {
                using (var steps = new StepViewer { ListDataSource = new List<StepEntity> { new StepEntity(1, "一", ""), new StepEntity(2, "二", "") }, CurrentStep = 1 })
                {
                    // Starting at step 1 of 2, NextStep returns 2 and then -1 once past the last
                    // step. After that, PreStep also returns -1.
                    Assert.Equal(2, steps.NextStep());
                    Assert.Equal(-1, steps.NextStep());
                    Assert.Equal(-1, steps.PreStep());
                }
            });
        }

        [Fact]
        public void SelectDialogControl_BuildsOneOptionPerTitleAndKeepsTheLastChoice()
        {
            Ui.Run(() =>
            {
                using (var select = new SelectDialogControl { JsonData = JObject.Parse("{title:'请选择',options:[{title:'苹果'},{title:'香蕉'},{title:'橙子'}]}") })
                {
                    // LoadOnePage builds one option button per entry in options, with the captions
                    // in the same order.
                    select.LoadOnePage();
                    var options = Ui.Field<List<BrivonorOptionBtn>>(select, "optionButtons");
                    Assert.Equal(new[] { "苹果", "香蕉", "橙子" }, options.Select(o => o.BtnText));
                    // Clicking the first and then the second option leaves only the second in
                    // ResultList, so the choice is single.
                    Ui.Call(options[0], "Btn_Click", options[0].lbl, EventArgs.Empty);
                    Ui.Call(options[1], "Btn_Click", options[1].lbl, EventArgs.Empty);
                    Assert.Equal(new[] { "香蕉" }, select.ResultList);
                }
            });
        }
    }
}
