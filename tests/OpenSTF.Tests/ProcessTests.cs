/*
 * Checks the buttons that start the solver, the post-processor and the viewers, and the command
 * line that RunProcess builds from the calculation settings. Recorders moves the working folder to
 * a new temp folder of shell scripts named like the programs, so each run leaves "name arguments"
 * in args.txt, which Recorded waits for and reads. Tests that skip Recorders run in the test
 * folder, where the programs that run write ost.log and the .log files checked here.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

/// <summary>Solver, PostProcess, Plot 2D and Plot 3D: jobs 12 to 14, and RunProcess's arguments.</summary>
public class ProcessTests
{
    /// <summary>
    /// Makes an empty current folder holding, under each given name, a program that only records
    /// its name and arguments in args.txt.
    /// </summary>
    static string Recorders(params string[] names)
    {
        // A new GUID folder for each call means no args.txt is left over from an earlier test.
        string folder = Path.Combine(Path.GetTempPath(), "openstf-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        foreach (string name in names)
        {
            // Each script writes its own base name and its arguments. chmod marks it executable
            // and is waited for before anything can start it.
            File.WriteAllText(Path.Combine(folder, name), "#!/bin/sh\necho \"$(basename \"$0\") $*\" > args.txt\n");
            Process.Start("chmod", "+x " + Path.Combine(folder, name)).WaitForExit();
        }
        // The folder changes after Driver has cleared the test folder, so the form looks for the
        // programs here.
        Environment.CurrentDirectory = folder;
        return folder;
    }

    static string Recorded()
    {
        // WaitFor allows up to 20 s before it asserts.
        Driver.WaitFor(() => File.Exists("args.txt"));
        return File.ReadAllText("args.txt").Trim();
    }

    [Fact]
    public void SolverWritesTheInputAndStartsTheSolverOnIt()
    {
        using (Driver d = new Driver())
        {
            d.Get<TextBox>("txtTitle").Text = "two plates";
            d.Get<TextBox[]>("txtXsection")[0].Text = "0";
            d.Get<TextBox[]>("txtXsection")[1].Text = "10";
            d.Get<NumericUpDown[]>("nudXdivision")[0].Value = 5;
            d.Get<CheckBox[]>("chkVoltNo")[0].Checked = true;
            d.Get<CheckBox[]>("chkEpsrNo")[0].Checked = true;
            d.Click("RunProcess", "btnSolver");
            // The solver writes _tmp.ost in the test folder. ost.log then records the program, its
            // arguments, the title, 5 x 0 x 0 cells (only X has sections) and the counts of volts,
            // epsrs and units.
            Driver.WaitFor(() => File.Exists("ost.log") && File.ReadAllText("ost.log").Contains("geometry:"));
            Assert.True(File.Exists(Path.Combine(Driver.Folder, "_tmp.ost")));
            Assert.Equal(new[] {
                "program: ost.exe",
                "arguments: -n 8 -novector -prompt _tmp.ost",
                "title: two plates",
                "cells: 5 x 0 x 0",
                "volt: 1, epsr: 1, geometry: 0" }, File.ReadAllLines("ost.log"));
        }
    }

    [Fact]
    public void SolverIsNotStartedWhenTheInputCannotBeWritten()
    {
        using (Driver d = new Driver())
        {
            Recorders("ost.exe");
            d.Get<TextBox[]>("txtXsection")[0].Text = "0";
            // "1O" ends in a letter O, so the parse fails and the .NET FormatException text is
            // shown.
            d.Get<TextBox[]>("txtXsection")[1].Text = "1O";
            string message = Driver.Answer(f => DialogResult.OK, () => d.Click("RunProcess", "btnSolver"));
            Assert.Equal("Input string was not in a correct format.", message);
            // The pause gives a program that was started anyway time to write args.txt.
            System.Threading.Thread.Sleep(500);
            Assert.False(File.Exists("args.txt"));
        }
    }

    [Fact]
    public void PostProcessRemovesOldOutputsAndFollowsThePostProcessTab()
    {
        using (Driver d = new Driver())
        {
            // An old 2d.log must be removed before the run, because this run writes only 1d.log.
            File.WriteAllText("2d.log", "old");
            d.Get<CheckBox>("chkPlotIter").Checked = true;
            d.Get<CheckBox[]>("chkL1dNo")[0].Checked = true;
            d.Get<CheckBox[]>("chkP2dNo")[0].Checked = true;
            d.Get<ComboBox[]>("cboP2dComp")[0].SelectedItem = "Ez";
            d.Get<CheckBox>("chkP2dLog").Checked = false;
            d.Click("RunProcess", "btnPost");
            Driver.WaitFor(() => File.Exists("1d.log"));
            // The ticked iteration box puts "iteration" first in ev.ev2, and then the 1D and 2D
            // rows follow. ev.ev3 gets only the 2D row, and the Ez component replaces V.
            Assert.Equal(new[] { "iteration", "plot1d = V X 0 0", "plot2d = Ez X 0" }, File.ReadAllLines("ev.ev2"));
            Assert.Equal(new[] { "plot2d = Ez X 0" }, File.ReadAllLines("ev.ev3"));
            Assert.Equal(new[] { "plot1d = V X 0 0" }, File.ReadAllLines("1d.log"));
            Assert.False(File.Exists("2d.log"));
        }
    }

    [Fact]
    public void PlotButtonsStartTheViewersOnlyOnFilesWithData()
    {
        using (Driver d = new Driver())
        {
            Recorders("ev2d.exe", "ev3d_otk.exe");
            // A missing ev.ev2 and an empty ev.ev3 each give a message that names the file, and
            // neither viewer starts.
            string message = Driver.Answer(f => DialogResult.OK, () => d.Click("btnEv2d_Click", "btnEv2d"));
            Assert.Contains("ev.ev2", message);
            File.WriteAllText("ev.ev3", string.Empty);
            message = Driver.Answer(f => DialogResult.OK, () => d.Click("btnEv3d_Click", "btnEv3d"));
            Assert.Contains("ev.ev3", message);
            Assert.False(File.Exists("args.txt"));

            // Once ev.ev2 has a line, ev2d.exe starts with it as its only argument.
            File.WriteAllText("ev.ev2", "plot2d = V X 0\n");
            d.Click("btnEv2d_Click", "btnEv2d");
            Assert.Equal("ev2d.exe ev.ev2", Recorded());
        }
    }

    [Fact]
    public void AMissingProgramGivesRunProcesssOwnMessage()
    {
        using (Driver d = new Driver())
        {
            // The folder is empty, so ost.exe cannot be found and RunProcess reports it itself.
            Recorders();
            string message = Driver.Answer(f => DialogResult.OK, () => d.Click("RunProcess", "btnSolver"));
            Assert.Equal("file ost.exe not found.", message);
        }
    }

    [Fact]
    public void LogMenuNeedsTheLogAndTheVersionBoxNamesTheProgram()
    {
        using (Driver d = new Driver())
        {
            // The Log menu names 1d.log when that file is absent.
            Assert.Contains("1d.log", Driver.Answer(f => DialogResult.OK, () => d.Click("mnuLog_Click", "mnuLog1")));
            string version = Driver.Answer(f => DialogResult.OK, () => d.Click("mnuVersion_Click", "mnuVersion"));
            Assert.StartsWith("OpenSTF\nVersion 4.2.0\n", version);
        }
    }

    /// <summary>
    /// -novector or -vector follows the novector flag, and -prompt appears only without close. MPI
    /// adds mpiexec with either -n and node 0's 4 processes or -hosts 2 A 4 B 2, and ost passes the
    /// divisions as -p 2 1 1. GPU uses -um or -hdm and adds -device only when the device is not 0.
    /// </summary>
    [Theory]
    [InlineData(true, false, 1, 0, true, true, false, "ost.exe -n 8 -novector -prompt _tmp.ost")]
    [InlineData(true, false, 1, 0, true, false, true, "ost.exe -n 8 -vector _tmp.ost")]
    [InlineData(true, true, 1, 0, true, true, false, "mpiexec.exe -n 4 ost_mpi.exe -p 2 1 1 -n 8 -novector -prompt _tmp.ost")]
    [InlineData(true, true, 2, 0, true, true, false, "mpiexec.exe -hosts 2 A 4 B 2 ost_mpi.exe -p 2 1 1 -n 8 -novector -prompt _tmp.ost")]
    [InlineData(false, false, 1, 0, true, true, false, "ost_cuda.exe -um -novector -prompt _tmp.ost")]
    [InlineData(false, false, 1, 1, false, false, true, "ost_cuda.exe -hdm -device 1 -vector _tmp.ost")]
    [InlineData(false, true, 2, 0, true, true, false, "mpiexec.exe -hosts 2 A 4 B 2 ost_cuda_mpi.exe -hosts 2 4 2 -p 2 1 1 -um -novector -prompt _tmp.ost")]
    public void SolverArgumentsFollowTheCalculationSettings(bool cpu, bool mpi, int nodes, int device, bool um, bool novector, bool close, string expected)
    {
        using (Driver d = new Driver())
        {
            Recorders("ost.exe", "ost_mpi.exe", "ost_cuda.exe", "ost_cuda_mpi.exe", "mpiexec.exe");
            d.Set("bCPU", cpu);
            d.Set("bMPI", mpi);
            d.Set("iGPUDevice", device);
            d.Set("bGPUUM", um);
            d.Set("bCPUnovector", novector);
            d.Set("bGPUnovector", novector);
            d.Set("bClose", close);
            d.Get<int[]>("nMPIDiv")[0] = 2;
            d.Set("nMPINode", nodes);
            // Node index 1 is ticked in every row, but only the node count decides whether -hosts
            // is used.
            d.Get<bool[]>("bMPINode")[1] = true;
            d.Get<string[]>("sMPIHost")[0] = "A";
            d.Get<string[]>("sMPIHost")[1] = "B";
            d.Get<int[]>("nMPIProcess")[0] = 4;
            d.Get<int[]>("nMPIProcess")[1] = 2;
            d.Click("RunProcess", "btnSolver");
            Assert.Equal(expected, Recorded());
        }
    }
}
