// Stands in for the TaskScheduler library, a .NET wrapper of the Windows Task Scheduler 1.0 COM
// interface (not served by any registry; Windows' scheduler is not here). Tasks are kept in files
// of the stand-in's own (one per task, under the user's application data folder), so a task set up
// can be opened, changed and saved again. Members are those the program uses.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace TaskScheduler
{
    public class ScheduledTasks
    {
        // Where the tasks are kept; TASKSCHEDULER_DIR overrides it.
        internal static string folder
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable("TASKSCHEDULER_DIR");
                if (string.IsNullOrEmpty(dir))
                    dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "TaskScheduler");
                return dir;
            }
        }

        internal static string task_file(string name)
        {
            return Path.Combine(folder, name + ".job");
        }

        // The task of this name, or null if there is none.
        public Task OpenTask(string name)
        {
            if (!File.Exists(task_file(name)))
                return null;
            return Task.load(name);
        }

        public Task CreateTask(string name)
        {
            if (File.Exists(task_file(name)))
                throw new ArgumentException("A task named '" + name + "' already exists.");
            return new Task(name);
        }

        public bool DeleteTask(string name)
        {
            if (!File.Exists(task_file(name)))
                return false;
            File.Delete(task_file(name));
            return true;
        }
    }

    public class Task
    {
        internal Task(string name)
        {
            Name = name;
        }

        public string Name { get; }
        public string ApplicationName { get; set; } = "";
        public string Parameters { get; set; } = "";
        public string AccountName { get; private set; } = "";
        public TriggerList Triggers { get; } = new TriggerList();

        // The password is not kept: the stand-in runs nothing, and writes no secret to its files.
        public void SetAccountInformation(string account_name, string password)
        {
            AccountName = account_name ?? "";
        }

        public void Save()
        {
            Directory.CreateDirectory(ScheduledTasks.folder);
            List<string> lines = new List<string> { "application=" + ApplicationName, "parameters=" + Parameters, "account=" + AccountName };
            foreach (Trigger trigger in Triggers)
                lines.Add("trigger=" + trigger.ToString());
            File.WriteAllLines(ScheduledTasks.task_file(Name), lines);
        }

        public void Close()
        {
        }

        internal static Task load(string name)
        {
            Task task = new Task(name);
            foreach (string line in File.ReadAllLines(ScheduledTasks.task_file(name)))
            {
                int eq = line.IndexOf('=');
                if (eq < 0)
                    continue;
                string key = line.Substring(0, eq), value = line.Substring(eq + 1);
                if (key == "application")
                    task.ApplicationName = value;
                else if (key == "parameters")
                    task.Parameters = value;
                else if (key == "account")
                    task.AccountName = value;
                else if (key == "trigger")
                    task.Triggers.Add(Trigger.parse(value));
            }
            return task;
        }
    }

    public class TriggerList : List<Trigger>
    {
    }

    public abstract class Trigger
    {
        internal static Trigger parse(string text)
        {
            string[] parts = text.Split(' ');
            return new RunOnceTrigger(DateTime.Parse(parts[1], CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind));
        }
    }

    // Starts the task once, at a date and time.
    public class RunOnceTrigger : Trigger
    {
        public RunOnceTrigger(DateTime start)
        {
            Start = start;
        }

        public DateTime Start { get; }

        public override string ToString()
        {
            return "once " + Start.ToString("o", CultureInfo.InvariantCulture);
        }
    }
}
