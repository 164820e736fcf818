// Stand-in for android.view.View (not Android): a view that draws nothing.
package android.view;

import android.content.Context;

public class View {
	public View(Context context) {
	}
}
