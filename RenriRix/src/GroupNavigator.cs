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
        if (string.IsNullOrEmpty(groupName) || Context.Session?.ElementsByKey == null)
        {
            return;
        }

        if (!Context.Session.ElementsByKey.ContainsKey(groupName)) 
        {
            Context.Session.ElementsByKey.Add(groupName, new ChartSettings());
        }

        if (!Context.Storage.IsEnabled) { return; }

        JobItem previous = Context.Simulation.Preferences;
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
            DialogRegistry.AttachDialog(Context.Simulation.MainForm, picker, OnPickerClosed);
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
        if (previous != Context.Simulation.Preferences)
        {
            Context.Simulation.RaiseClosed();
        }
    }

    public static void CreateDefaultGroup()
    {
        JobItem group = new JobItem
        {
            Name = DefaultGroup,
            Tags =  new List<string>()
        };
        Context.Storage.Profiles.Add(group);
    }

    public static bool TrySelectGroup(string groupName)
    {
        JobItem group = FindGroupContaining(groupName);
        if (group == null)
        {
            return false;
        }
        Context.Simulation.Preferences = group;
        return true;
    }

    public static JobItem FindGroupContaining(string groupName)
    {
        foreach (JobItem group in Context.Storage.Profiles)
        {
            if ((groupName == DefaultGroup && group.Name == DefaultGroup) || group.Tags.Contains(groupName))
            {
                return group;
            }
        }
        return null;
    }

}
