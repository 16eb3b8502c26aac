namespace ZALNETOR.DesignPack.Services
{
	using System;
	using System.ComponentModel.Design;
	using System.Collections;

	/// <summary>
	/// Summary description for SelectionService.
	/// </summary>
	internal class SelectionService : BaseService, ISelectionService
	{
		public SelectionService(IDesignerHost designerHost) : base(designerHost)
		{}

		/// <summary>
		/// Returns the name of the SelectionService.
		/// </summary>
		/// <returns>The name of the SelectionService.</returns>
		public override string GetName()
		{
			return "Selection service";
		}

		public int SelectionCount
		{
			get
			{
				return m_selectedComponents.Count;
			}
		}

		public bool GetComponentSelected(object component) 
		{
			return m_selectedComponents.Contains(component);
		}

		public ICollection GetSelectedComponents() 
		{
			// This returns a fresh array, so callers cannot change the stored list.
			return m_selectedComponents.ToArray();
		}
		public object PrimarySelection
		{
			get
			{
				// The primary selection is the first component in the order given, and null when
				// nothing is selected.
				if (m_selectedComponents != null && m_selectedComponents.Count > 0)
					return m_selectedComponents[0];
				else
					return null;
			}
		}

		public void SetSelectedComponents(ICollection components, SelectionTypes selectionType) 
		{
			// Let all who are interested know we're about to change.
			OnSelectionChanging();
			// Copying means later changes to the caller's collection do not alter the selection.
			// On a replace, duplicates and order are kept, and a null collection throws after
			// SelectionChanging has already fired.
			if ((selectionType & (SelectionTypes.Add | SelectionTypes.Remove | SelectionTypes.Toggle)) != 0)
			{
				ArrayList result = new ArrayList(m_selectedComponents);
				foreach (object component in components)
				{
					bool selected = result.Contains(component);
					if ((selectionType & SelectionTypes.Add) != 0 && !selected)
						result.Add(component);
					else if ((selectionType & SelectionTypes.Remove) != 0 && selected)
						result.Remove(component);
					else if ((selectionType & SelectionTypes.Toggle) != 0)
					{
						if (selected)
							result.Remove(component);
						else
							result.Add(component);
					}
				}
				m_selectedComponents = result;
			}
			else
				m_selectedComponents = new ArrayList(components);
			// Let everyone know that the selection has changed.
			OnSelectionChanged();
		}

		public void SetSelectedComponents(ICollection components)
		{
			SetSelectedComponents(components, SelectionTypes.Replace);
		}

		/// <summary>
		/// Fire the SelectionChanged event in the event of a change so interested parties
		/// can update themselves.
		/// </summary>
		protected void OnSelectionChanged()
		{
			if(null != SelectionChanged)
			{
				SelectionChanged(this, System.EventArgs.Empty);
			}
		}

		protected void OnSelectionChanging()
		{//Notifies services that a selection change in progress
			if(null != SelectionChanging)
			{
				SelectionChanging(this, System.EventArgs.Empty);
			}
		}
		
		public event EventHandler SelectionChanged;
		public event EventHandler SelectionChanging;
		

		private ArrayList m_selectedComponents = new ArrayList();
	}
}
