/*
 * Names the preparation states: prepared, unprepared, or needing navigation.
 */
namespace DevExpress.Dialogs.Core.View.Behaviors {
	enum PreparedState {
		Prepared,
		Unprepared,
		NeedNavigate,
	}
}
