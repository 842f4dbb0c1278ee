/*
 * Supplies the fixed list of four actions offered after login, with Polish names and descriptions,
 * and builds it once on first read.
 */
using System;
using System.Collections.Generic;

namespace OBDAVIA.Surgery.WPF.Model.Helpers
{
    public static class ActionHelper
    {
        private static List<Action> _actions = null;
        public static List<Action> Actions
        {
            get
            {
                // The list is built only while the static field is null, so every later read
                // returns the same List instance, and a change one caller makes to it is seen by
                // all readers; None and OnlyLogin have no entry.
                if (ReferenceEquals(_actions, null))
                {
                    _actions = new List<Action>
                    {
                        new Action() {Kind = SelectedActionKind.TodaysVisits, Name = "Dzisiejsze wizyty", Description = "Lista zaplanowanych oraz odbytych wizyt z dnia dzisiejszego"},
                        new Action() {Kind = SelectedActionKind.NewVisit, Name = "Nowa wizyta", Description = "Wprowadź nową wizytę na dzisiaj"},
                        new Action() {Kind = SelectedActionKind.PatientsList, Name = "Lista pacjentów", Description= "Lista pacjentów wprowadzonych do bazy danych programu"},
                        new Action() {Kind = SelectedActionKind.Scheduler, Name = "Kalendarz", Description = "Lista wizyt w postaci terminarza"},
                    };
                }

                return _actions;
            }
        }
    }
}
