using System;
using System.Collections.Generic;
using AqlaSerializer;

internal static class GroupNavigator
{
    private static readonly AppContext Context = AppContext.Instance;
    private static readonly ControlDialogRegistry DialogRegistry = ControlDialogRegistry.Instance;

    public static readonly string DefaultGroup = Translation.FullNameOf.kNj;

    public static void ActivateGroup(string groupName)
    {
        if (string.IsNullOrEmpty(groupName) || Context.Session?.ChartSettingsByGroup == null)
        {
            return;
        }

        if (!Context.Session.ChartSettingsByGroup.ContainsKey(groupName)) 
        {
            Context.Session.ChartSettingsByGroup.Add(groupName, new ChartSettings());
        }

        if (!Context.Storage.AutoSwitchGroups) { return; }

        JobItem previous = Context.Simulation.CurrentJob;
        bool found = TrySelectGroup(groupName);
        if (found)
        {
            OnGroupSelected(previous);
        }
        else
        {
            PathPickerForm picker = new PathPickerForm
            {
                PathText = groupName,
                Tag = previous
            };
            DialogRegistry.AttachDialog(Context.Simulation.MainWindow, picker, OnPickerClosed);
        }
    }

    private static void OnPickerClosed(DialogBase dialog)
    {
        PathPickerForm picker = (PathPickerForm)dialog;
        JobItem previous = (JobItem)picker.Tag;
        OnGroupSelected(previous);
    }

    private static void OnGroupSelected(JobItem previous)
    {
        if (previous != Context.Simulation.CurrentJob)
        {
            Context.Simulation.ReloadCurrentJob();
        }
    }

    public static void CreateDefaultGroup()
    {
        JobItem group = new JobItem
        {
            Name = DefaultGroup,
            Tags =  new List<string>()
        };
        Context.Storage.JobItems.Add(group);
    }

    public static bool TrySelectGroup(string groupName)
    {
        JobItem group = FindGroupContaining(groupName);
        if (group == null)
        {
            return false;
        }
        Context.Simulation.CurrentJob = group;
        return true;
    }

    public static JobItem FindGroupContaining(string groupName)
    {
        foreach (JobItem group in Context.Storage.JobItems)
        {
            if ((groupName == DefaultGroup && group.Name == DefaultGroup) || group.Tags.Contains(groupName))
            {
                return group;
            }
        }
        return null;
    }

}
