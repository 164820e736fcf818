// Stand-in for android.content.Context (not Android): a plain object the map utilities accept.
package android.content;

public class Context {
}
