/*
 * Declares a bar list item link subclass whose only member is an empty constructor.
 */
using DevExpress.Xpf.Bars;

namespace DevExpress.Xpf.RichEdit.UI {
    public class ReviewersBarListItemLink : BarListItemLink {
        public ReviewersBarListItemLink() {
        }
    }
}
