/*
 * Keeps the list of saved job-search conditions in step with the job service, sorted by condition
 * name. The constructor subscribes to the service event "SearchConditionChanged", so each such
 * event calls LoadAsync with no callback. LoadAsync fetches the list, rebuilds the collection and
 * then raises JobSearchConditionChanged.
 */
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;

namespace VELDEVAN.Framework.Job.Models
{
	public class JobSearchConditionListModel : ListModel<JobSearchConditionItemModel>
	{
		//***************************************************************************
		#region	member
		//***************************************************************************

		//***************************************************************************
		#region	field
		//***************************************************************************
		#endregion

		//***************************************************************************
		#region	event
		//***************************************************************************
		public event EventHandler JobSearchConditionChanged;
		#endregion

		//***************************************************************************
		#region	constructor
		//***************************************************************************
		public JobSearchConditionListModel()
		{
			// The handler ignores its argument and passes null, so a reload triggered by the event
			// reports no completion. Each instance subscribes, and nothing here removes the
			// subscription.
			ServiceLocator.Event.AddEventHandler( "SearchConditionChanged" , ( e => { LoadAsync( null ); } ));
		}
		#endregion

		//***************************************************************************
		#region	property
		//***************************************************************************
		#endregion

		//***************************************************************************
		#region	override method
		//***************************************************************************
		public override void LoadAsync( Action<bool> completed )
		{ 
			// The list changes only inside this callback, and only on success. On failure the
			// current items are kept and completed receives false.
			ServiceLocator.Job.GetSearchConditionList( ( result , array ) =>
			{
				if( result == ServiceResult.Success )
				{
					this.Clear();
					for( int i = 0 ; i < array.Length ; i++ )
					{
						PropDict dict = (PropDict)array.item[i];
						JobSearchConditionItemModel item = new JobSearchConditionItemModel( dict );
						// Insertion sort: the new item goes before the first existing item whose
						// Name compares greater under current-culture, case-insensitive rules, so
						// equal names keep arrival order. Example: with "alpha" and "delta"
						// already present, a new "Beta" is inserted at index 1.
						int insert = 0;
						for( insert = 0 ; insert < this.Count ; insert++ )
						{
							if( string.Compare( this[insert].Name , item.Name , StringComparison.CurrentCultureIgnoreCase ) > 0 )
							{
								break;
							}
						}
						this.Insert( insert , item );
					}

					// Raised once, after the whole list is rebuilt and before completed(true),
					// with null event arguments.
					if( JobSearchConditionChanged != null )
					{
						JobSearchConditionChanged( this , null );
					}

					if( null != completed )
					{
						completed( true );
					}
				}
				else
				{
					if( null != completed )
					{
						completed( false );
					}
				}
			});
		}
		#endregion
	}
	//***************************************************************************
	#endregion	//member
	//***************************************************************************
}
