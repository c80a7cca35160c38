using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ActualCompiler;
using Xunit;

// The jobs share one temp folder.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class frmExtensionTests : IDisposable
{
    private readonly string dir = Path.Combine(Path.GetTempPath(), "frmExtensionTests", Guid.NewGuid().ToString("N"));
    private readonly List<Form> forms = new List<Form>();

    public frmExtensionTests()
    {
        Directory.CreateDirectory(dir);
    }

    public void Dispose()
    {
        forms.ForEach(f => f.Dispose());
        Directory.Delete(dir, true);
    }

    private string MakePackage(string relativePath)
    {
        string package = Path.Combine(dir, relativePath);
        Directory.CreateDirectory(Path.GetDirectoryName(package));
        using (ZipArchive zip = ZipFile.Open(package, ZipArchiveMode.Create))
        {
            foreach (string name in new[] { "level.json", "storyboard.json", "music.mp3" })
            {
                using (var writer = new StreamWriter(zip.CreateEntry(name).Open())) writer.Write(name);
            }
        }
        return package;
    }

    private frmExtension Open(string package)
    {
        var form = new frmExtension(package);
        forms.Add(form);
        form.Show();
        return form;
    }

    private static Control Find(Form form, string name)
    {
        return form.Controls.Find(name, true).Single();
    }

    private static IEnumerable<Control> All(Control parent)
    {
        foreach (Control c in parent.Controls)
        {
            yield return c;
            foreach (Control d in All(c)) yield return d;
        }
    }

    private static void Raise(Control control, string handler, EventArgs e)
    {
        typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
    }

    /// <summary>Presses a button; the shell's refusal to open a folder or file under Mono is let through.</summary>
    private static void Press(Form form, string button)
    {
        try
        {
            Raise(Find(form, button), "OnClick", EventArgs.Empty);
        }
        catch (TargetInvocationException e) when (e.InnerException is Win32Exception)
        {
        }
    }

    /// <summary>Answers the next dialog that opens, from a timer of the dialog's message loop.</summary>
    private static void Answer(Action<Form> answer)
    {
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !(f is frmExtension));
            if (dialog == null) return;
            timer.Dispose();
            answer(dialog);
        };
        timer.Start();
    }

    private static void Click(Form dialog, string text)
    {
        All(dialog).OfType<Button>().Single(b => b.Text == text).PerformClick();
    }

    private static string[] Entries(string package)
    {
        using (ZipArchive zip = ZipFile.OpenRead(package))
        {
            return zip.Entries.Select(e => e.FullName).OrderBy(n => n).ToArray();
        }
    }

    private static string EntryText(string package, string name)
    {
        using (ZipArchive zip = ZipFile.OpenRead(package))
        using (var reader = new StreamReader(zip.GetEntry(name).Open()))
        {
            return reader.ReadToEnd();
        }
    }

    private static string TempDir
    {
        get { return Path.Combine(Path.GetTempPath(), "ActualCompiler"); }
    }

    [Fact]
    public void OpenShowsThePackagePath()
    {
        string package = MakePackage("song.cytoidlevel");
        frmExtension form = Open(package);
        Assert.Equal(package + "...\nWhat do you want to do with this file?", Find(form, "lollipopLabel1").Text);
    }

    [Fact]
    public void RenameToZipStaysInThePackageFolder()
    {
        string package = MakePackage("song.cytoidlevel");
        Press(Open(package), "lollipopButton2");
        Assert.True(File.Exists(Path.Combine(dir, "song.zip")));
        Assert.False(File.Exists(package));

        string dotless = MakePackage(Path.Combine("levels.v2", "song"));
        Press(Open(dotless), "lollipopButton2");
        Assert.True(File.Exists(Path.Combine(dir, "levels.v2", "song.zip")));
    }

    [Fact]
    public void ExtractToFolderKeepsThePackage()
    {
        string package = MakePackage("song.cytoidlevel");
        string target = Path.Combine(dir, "out");
        Directory.CreateDirectory(target);
        frmExtension form = Open(package);

        Answer(dialog => Click(dialog, "Cancel"));
        Press(form, "lollipopButton3");
        Assert.Empty(Directory.GetFileSystemEntries(target));
        Assert.Equal(new[] { package }, Directory.GetFiles(dir));

        Action<Form> pickTarget = dialog =>
        {
            // Mono's dialog form holds the FolderBrowserDialog that a pick in its tree sets.
            var owner = (FolderBrowserDialog)dialog.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
            owner.SelectedPath = target;
            Click(dialog, "OK");
        };
        Answer(pickTarget);
        Press(form, "lollipopButton3");
        Assert.Equal(new[] { "level.json", "music.mp3", "storyboard.json" },
            Directory.GetFiles(target).Select(Path.GetFileName).OrderBy(n => n).ToArray());
        Assert.Equal(new[] { package }, Directory.GetFiles(dir));

        // Extracting again over the same files fails, and the package keeps its name.
        Answer(pickTarget);
        var e = Assert.Throws<TargetInvocationException>(() => Press(form, "lollipopButton3"));
        Assert.IsType<IOException>(e.InnerException);
        Assert.Equal(new[] { package }, Directory.GetFiles(dir));
    }

    [Fact]
    public void DirectEditRepacksTheChangedLevel()
    {
        string package = MakePackage("song.cytoidlevel");
        frmExtension form = Open(package);

        Press(form, "lollipopButton4");
        Assert.Equal("Finish editing", Find(form, "lollipopButton4").Text);
        Assert.False(Find(form, "lollipopButton5").Enabled || Find(form, "lollipopButton6").Enabled);
        File.WriteAllText(Path.Combine(TempDir, "level.json"), "{\"title\":\"edited\"}");

        Press(form, "lollipopButton4");
        Assert.Equal("Direct edit", Find(form, "lollipopButton4").Text);
        Assert.True(Find(form, "lollipopButton5").Enabled && Find(form, "lollipopButton6").Enabled);
        Assert.False(Directory.Exists(TempDir));
        Assert.Equal(new[] { "level.json", "music.mp3", "storyboard.json" }, Entries(package));
        Assert.Equal("{\"title\":\"edited\"}", EntryText(package, "level.json"));
    }

    [Fact]
    public void EmbedFilesAddsOrReplacesTheChosenFiles()
    {
        string package = MakePackage("song.cytoidlevel");
        File.WriteAllText(Path.Combine(dir, "cover.png"), "cover");
        Directory.CreateDirectory(Path.Combine(dir, "new"));
        File.WriteAllText(Path.Combine(dir, "new", "music.mp3"), "new music");
        frmExtension form = Open(package);

        Answer(dialog => Click(dialog, "Cancel"));
        Press(form, "lollipopButton5");
        Assert.Equal(new[] { "level.json", "music.mp3", "storyboard.json" }, Entries(package));

        Answer(dialog =>
        {
            All(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text =
                "\"" + Path.Combine(dir, "cover.png") + "\" \"" + Path.Combine(dir, "new", "music.mp3") + "\"";
            Click(dialog, "Open");
        });
        Press(form, "lollipopButton5");
        Assert.Equal(new[] { "cover.png", "level.json", "music.mp3", "storyboard.json" }, Entries(package));
        Assert.Equal("new music", EntryText(package, "music.mp3"));
    }

    [Fact]
    public void DeleteStoryboardKeepsOnlyTheLevel()
    {
        string package = MakePackage("song.cytoidlevel");
        Press(Open(package), "lollipopButton6");
        Assert.Equal(new[] { "level.json" }, Entries(package));
    }

    [Fact]
    public void ExitClosesTheWindow()
    {
        frmExtension form = Open(MakePackage("song.cytoidlevel"));
        Press(form, "lollipopButton1");
        Assert.False(form.Visible);
        // Takes the quit message that Exit leaves for the message loop, which the next tests run.
        Application.DoEvents();
    }

    [Fact]
    public void LeftPressOnTheTopBarStartsADrag()
    {
        frmExtension form = Open(MakePackage("song.cytoidlevel"));
        foreach (string bar in new[] { "panel1", "lollipopLabel1" })
        {
            Raise(Find(form, bar), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Raise(Find(form, bar), "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
        }
        Assert.True(form.Visible);
    }
}
