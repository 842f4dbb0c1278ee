/*
 * Describes the actions offered after login: each Action pairs a display name and description with
 * the kind of action it selects.
 */
using System;

namespace OBDAVIA.Surgery.WPF.Model
{
    public enum SelectedActionKind
    {
        None,
        OnlyLogin,
        NewVisit,
        TodaysVisits,
        PatientsList,
        Scheduler,
    }

    public class Action
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public SelectedActionKind Kind { get; set; }
    }
}
