/*
 * Empty marker attribute, internal, with no members or usage restrictions.
 */
namespace WCFServiceEditorContenidos {
  internal class FromUriAttribute : System.Attribute {
  }
}
