/*
 * Sits between the roster model and its views. It turns navigation moves and cell clicks into
 * model calls, and passes the model's initialized and changed events on to every registered view.
 */
using System;
using System.Collections.Generic;
using Garrorio.Studio.Entity;
using Garrorio.Studio.UI.Controls.RosterMVC.Model.Classes;
using Garrorio.Studio.UI.Controls.RosterMVC.View.Classes;
using Draroria.Empire.Utility;

namespace Garrorio.Studio.UI.Controls.RosterMVC {
	public class RosterController {
		private RosterModel Model;
		private IRosterView View;
		
		private IList<IRosterView> ViewsList = new List<IRosterView>();

		public RosterController(RosterModel model) {
			Model = model;

			Model.OnDataInitialized += new RosterModel.OnDataInitializedEventHandler(OnModelDataInitialized);
			Model.OnDataChanged += new RosterModel.OnDataChangedEventHandler(OnModelDataChanged);
		}

		private void OnModelDataInitialized(RosterModel model) {
			foreach(var view in ViewsList)
				view.OnModelDataInitialized(model);	
		}

		private void OnModelDataChanged() {
			foreach(var view in ViewsList)
				view.OnDataChanged();
		}

		public void RegisterView(IRosterView view) {
			ViewsList.Add(view);
			// Only the most recently registered view is kept here, and MoveRight asks that view
			// how many columns are visible.
			View = view;
		}
		
		public void MoveLeft() {
			if(Model.StartingEmployeeIndex > 0)
				Model.StartingEmployeeIndex--;
		}

		public void MoveUp() {				
			Model.DecrementDay();
		}

		public void MoveRight() {
			// Shifts right only while the last visible column stays inside the stylist list. For
			// example, with a start of 3, 5 visible columns and 9 stylists, 3 + 5 < 9 so the start
			// moves to 4; with 8 stylists it stays at 3.
			if(Model.StartingEmployeeIndex + View.GetVisibleColumnsCount() < Model.Stylists.Count)
				Model.StartingEmployeeIndex++;
		}

		public void MoveDown() {			
			Model.IncrementDay();
		}
		
		public void ClickedCell(Employee employee, DateTime date) {			
			Model.AddOrUpdateRoster(employee, date);
		}
	}
}
