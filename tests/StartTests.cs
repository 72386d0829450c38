/*
 * Checks how the program starts: on a new project, on a project file passed to it, and, when given
 * a file that is not a project, ending without error.
 */
using System.Diagnostics;
using System.IO;
using Telerik.WinControls.UI;
using ValmeNix;
using ValmeNix.Core.Saving;
using Xunit;

namespace Torretor.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowStartsWithANewProjectOrTheFileItIsGiven()
        {
            using (FormMain form = UiDriver.ShowMain())
            {
                Assert.Equal("Torretor [Nowa wycena Torretor]", form.Text);
                Assert.True(form.Visible);
            }

            // A project saved with ProjectZiper under a set name must put that name in the window
            // title and load its two transactions.
            TestEnvironment.StartAsProgram();
            string file = Path.Combine(TestEnvironment.NewFolder(), "wycena.torretor");
            var project = CoreTests.SampleProject();
            project.ProjectName = "Wycena lokalu";
            new ProjectZiper(project).Save(file);
            using (FormMain form = UiDriver.ShowMain(file))
            {
                Assert.Equal("Torretor [Wycena lokalu]", form.Text);
                Assert.Equal(2, UiDriver.Field<RadGridView>(form, "dgvTransactions").Rows.Count);
            }
        }

        [Fact]
        public void ProgramEndsWithoutAWindowWhenItsArgumentIsNotAProjectFile()
        {
            string exe = typeof(FormMain).Assembly.Location;
            string other = Path.Combine(TestEnvironment.NewFolder(), "dane.txt");
            File.WriteAllText(other, "");
            // The built program runs under mono with the text file as its argument; it must end
            // within 30 seconds with exit code 0.
            using (Process program = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" \"" + other + "\"") { UseShellExecute = false }))
            {
                Assert.True(program.WaitForExit(30000));
                Assert.Equal(0, program.ExitCode);
            }
        }
    }
}
