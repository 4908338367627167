using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using quadaDex;
using TimeClock;
using TimeClock.DbOp;
using Xunit;

public class StickyTests
{
    public StickyTests()
    {
        TestDb.Fresh();
    }

    static FrmSticky[] Notes() => Application.OpenForms.OfType<FrmSticky>().ToArray();

    static RichTextBox Content(FrmSticky note) => Ui.Get<RichTextBox>(note, "txtContent");

    /// <summary>
    /// A new note, as RyTimeClock opens it, moved, coloured and written in; saved two seconds after
    /// the change. (Mono's RichTextBox writes characters above 255 into its RTF as it cannot read them
    /// back, so the rich text here is ASCII; and it drops character formats when it is shown or
    /// recoloured after its RTF was set, so the bold is checked in the stored RTF.)
    /// </summary>
    static FrmSticky Write(RyTimeClock clock, string text)
    {
        clock.OpenNewSticky();
        FrmSticky note = Notes().Last();
        note.Location = new Point(300, 200);
        note.StickyBackColor = Color.LightBlue;
        Ui.Get<TextBox>(note, "TxtTitle").Text = text;
        Content(note).Text = text;
        Content(note).SelectAll();
        Ui.Call(note, "LblBold_Click", note, EventArgs.Empty);
        Ui.Run(() => TestDb.Read("select * from Sticky where Content='" + text + "'").Rows.Count == 1 && !Ui.Get<bool>(note, "isChange"));
        return note;
    }

    [Fact]
    public void NoteIsSavedAndReopensAsItWas()
    {
        RyTimeClock clock = new RyTimeClock();
        FrmSticky note = Write(clock, "Buy milk");
        DataRow row = TestDb.Read("select * from Sticky").Rows.Cast<DataRow>().Single();
        Assert.Contains("\\b", row["RichContent"].ToString());
        Assert.Equal("Buy milk", row["Title"]);
        Storage setting = new Storage(row["Setting"].ToString());
        Assert.Equal(ColorTranslator.ToHtml(Color.LightBlue), setting.GetAttrValue("StickyBackColor"));
        note.Dispose();

        clock.LoadSticky();
        FrmSticky again = Notes().Single();
        try
        {
            Assert.Equal("Buy milk", Content(again).Text.TrimEnd());
            Assert.Equal(Color.LightBlue.ToArgb(), again.StickyBackColor.ToArgb());
            Assert.Equal(new Point(300, 200), again.Location);
        }
        finally
        {
            again.Dispose();
        }
    }

    [Fact]
    public void ClosingDeletesAnEmptyNoteAndKeepsAFilledOneOffTheDesk()
    {
        RyTimeClock clock = new RyTimeClock();
        FrmSticky emptied = Write(clock, "空");
        FrmSticky filled = Write(clock, "留着");
        Content(emptied).Text = "";
        emptied.CloseByUser();
        filled.CloseByUser();
        DataRow row = TestDb.Read("select * from Sticky").Rows.Cast<DataRow>().Single();
        Assert.Equal("留着", row["Content"]);
        Assert.Equal(0, row["DeskShow"].ToInt());
        clock.LoadSticky();
        Assert.Empty(Notes());
    }
}
