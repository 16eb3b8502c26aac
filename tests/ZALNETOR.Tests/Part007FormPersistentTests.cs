using System.IO;
using Borland.Vcl.Forms;
using Xunit;
using ZALNETOR.Vcl.ZALNETORFormPersistent;
using ZALNETOR.Vcl.ZALNETORIniCtrl;
using ZALNETOR.Vcl.ZALNETORProcs;

namespace ZALNETOR.Tests
{
    /// <summary>Part 007, forms side: TLMDFormPersistent keeps a form's placement in an ini file.</summary>
    public class Part007FormPersistentTests
    {
        private static TLMDFormPersistent KeeperOn(TForm form, string file)
        {
            var ini = new TLMDIniCtrl(form);
            ini.IniPrefix = TLMDPathPrefix.ppFixed;
            ini.IniFile = file;
            ini.Target = TLMDIniTarget.itIniFile;
            var keeper = new TLMDFormPersistent(form);
            keeper.IniUse = TLMDIniUse.ioUseLink;
            keeper.IniLink = ini;
            return keeper;
        }

        private static string TempIni()
        {
            return Path.Combine(Path.GetTempPath(), "p007form-" + Path.GetRandomFileName() + ".ini");
        }

        /// <summary>Job: position, size and state saved from one form come back on the next.</summary>
        [Fact]
        public void FormPlacementIsSavedAndRestored()
        {
            string file = TempIni();
            try
            {
                var form = new TForm(null);
                var keeper = KeeperOn(form, file);
                form.SetBounds(120, 80, 640, 480);
                form.WindowState = TWindowState.wsMaximized;
                keeper.WriteData();

                var next = new TForm(null);
                KeeperOn(next, file).ReadData();
                Assert.Equal(new[] { 120, 80, 640, 480 }, new[] { next.Left, next.Top, next.Width, next.Height });
                Assert.Equal(TWindowState.wsMaximized, next.WindowState);
            }
            finally { File.Delete(file); }
        }

        /// <summary>Only the parts named in IniSaveOptions are restored; with nothing stored, OnNoRestoreData fires.</summary>
        [Fact]
        public void IniOptionsChooseWhatIsRestored()
        {
            string file = TempIni();
            try
            {
                var form = new TForm(null);
                var keeper = KeeperOn(form, file);
                int noData = 0;
                keeper.set_OnNoRestoreData(delegate(object Sender) { noData++; });
                keeper.ReadData();
                Assert.Equal(1, noData);

                form.SetBounds(120, 80, 640, 480);
                keeper.WriteData();
                var next = new TForm(null);
                next.SetBounds(10, 20, 300, 200);
                var keeper2 = KeeperOn(next, file);
                keeper2.IniSaveOptions = TLMDFormIniSaveOptions.soSize;
                keeper2.ReadData();
                Assert.Equal(new[] { 10, 20, 640, 480 }, new[] { next.Left, next.Top, next.Width, next.Height });
            }
            finally { File.Delete(file); }
        }

        /// <summary>At design time a keeper on a data module is taken, with the fixed key; a second one on a form is refused.</summary>
        [Fact]
        public void DesignTimeKeeperOnADataModuleIsTakenASecondOnAFormRefused()
        {
            var module = new Borland.Vcl.Classes.TDataModule(null);
            Borland.Vcl.Classes.TComponentHelper.SetDesigning(module, true);
            Assert.Equal("Form", new TLMDFormPersistent(module).IniKey);
            var form = new TForm(null);
            Borland.Vcl.Classes.TComponentHelper.SetDesigning(form, true);
            new TLMDFormPersistent(form);
            Assert.Throws<ZALNETOR.Vcl.ZALNETORClass.ELMDOneInstError>(() => new TLMDFormPersistent(form));
        }

        /// <summary>Track limits: a maximum below the minimum, a minimum above the maximum and values below -100 are refused.</summary>
        [Fact]
        public void TrackLimitsRefuseCrossedAndOutOfRangeValues()
        {
            var keeper = new TLMDFormPersistent(new TForm(null));
            keeper.TrackMinWidth = 500;
            keeper.TrackMaxWidth = 400;
            Assert.Equal(0, keeper.TrackMaxWidth);
            keeper.TrackMaxWidth = 800;
            keeper.TrackMinWidth = 900;
            Assert.Equal(new[] { 800, 500 }, new[] { keeper.TrackMaxWidth, keeper.TrackMinWidth });
            keeper.TrackMinWidth = -101;
            Assert.Equal(500, keeper.TrackMinWidth);
        }

        /// <summary>A colour saved while soColor was on is deleted once it is switched off.</summary>
        [Fact]
        public void ColourEntryIsDeletedWhenColourSavingIsOff()
        {
            string file = TempIni();
            try
            {
                var form = new TForm(null);
                var keeper = KeeperOn(form, file);
                keeper.IniSaveOptions = TLMDFormIniSaveOptions.soPos | TLMDFormIniSaveOptions.soColor;
                keeper.WriteData();
                Assert.Contains("FormColor=", File.ReadAllText(file));
                keeper.IniSaveOptions = TLMDFormIniSaveOptions.soPos;
                keeper.WriteData();
                Assert.DoesNotContain("FormColor=", File.ReadAllText(file));
            }
            finally { File.Delete(file); }
        }

        /// <summary>A form designed at 72 PPI, adapted on the 96 PPI screen, has its controls enlarged by 96/72.</summary>
        [Fact]
        public void AdaptResolutionEnlargesControlsOnADenserScreen()
        {
            var form = new TForm(null);
            var panel = new Borland.Vcl.ExtCtrls.TPanel(form);
            panel.Parent = form;
            panel.SetBounds(72, 36, 144, 72);
            var keeper = new TLMDFormPersistent(form);
            keeper.DesignPPI = 72;
            keeper.AdaptResolution();
            Assert.Equal(new[] { 96, 48, 192, 96 }, new[] { panel.Left, panel.Top, panel.Width, panel.Height });
        }
    }
}
