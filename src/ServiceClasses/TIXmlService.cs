/*
 * Finds XML nodes, their text and their attributes by slash-separated paths of local names,
 * checking only the direct children at each level. SubAnalysis splits off the first path step.
 * GetSingleNode and GetNodes match that step against the children of the given node and recurse
 * with the rest: the first follows only the first match per level, the second follows every match.
 * GetSingleNodeValue and GetSingleNodeAttribute build on GetSingleNode and return "" when nothing
 * is found.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;

namespace RALNOTOR.ServiceClasses
{
	static class TIXmlService
	{
        #region SubAnalysis
        /// <summary>
        /// Aufteilen des gesuchten Pfades
        /// </summary>
        /// <param name="OrigSearchFor">gesamter Suchpfad</param>
        /// <param name="OutSearchFor">gefundenes Element</param>
        /// <param name="OutSubSearch">Restpfad</param>
        private static void SubAnalysis(string OrigSearchFor, out string OutSearchFor, out string OutSubSearch)
        {
            OutSubSearch = "";
            OutSearchFor = OrigSearchFor;
            // The split happens at the first '/': "Cards/Card/Type" gives "Cards" and "Card/Type".
            // With no slash, or a slash at index 0, the whole string stays as the step and the
            // rest is empty.
            int xpos = OrigSearchFor.IndexOf('/');
            if (xpos > 0) { OutSubSearch = OrigSearchFor.Substring(xpos + 1, OrigSearchFor.Length - xpos - 1); OutSearchFor = OrigSearchFor.Substring(0, xpos); }
        }
        #endregion
        #region GetSingleNode
        /// <summary>
        /// XML-Tag-Node heraussuchen
        /// </summary>
        /// <param name="SearchFor">Suchname</param>
        /// <param name="Node">1. Node</param>
        /// <returns>gesuchtes Element</returns>
        public static XmlNode GetSingleNode(string SearchFor, XmlNode Node)
        {
            // Returns null for a null node or a childless node. This also ends the recursion when
            // an earlier step found nothing.
            if (Node == null || Node.FirstChild == null) return null;
            string xSubSearch;
            SubAnalysis(SearchFor, out SearchFor, out xSubSearch);
            XmlNode xResult = null;
            XmlNode xNode = Node.FirstChild;
            do
            {
                // Elements match by LocalName, so a prefixed "m:Card" matches "Card".
                if ((xNode.LocalName == SearchFor))
                {
                    xResult = xNode;
                    break;
                }
                xNode = xNode.NextSibling;
            } while (xNode != null);
            // Only the first matching child is followed; later siblings with the same name are not
            // searched for the rest of the path.
            if (xSubSearch != "") xResult = GetSingleNode(xSubSearch, xResult);
            return xResult;
        }
        #endregion
        #region GetSingleNodeValue
        /// <summary>
        /// Inhalt des XML-Tags (bekannter Name) liefern
        /// </summary>
        /// <param name="SearchFor">Suchname</param>
        /// <param name="Node">1. Node</param>
        /// <returns>gesuchtes Element</returns>
        public static string GetSingleNodeValue(string SearchFor, XmlNode Node)
        {
            XmlNode xNode = TIXmlService.GetSingleNode(SearchFor, Node);
            // InnerText joins the text of all descendants; a missing node gives "".
            if (xNode != null) return xNode.InnerText;
            else return "";
        }
        #endregion
        #region GetNodes
        /// <summary>
        /// XML-Tag-Node heraussuchen
        /// </summary>
        /// <param name="SearchFor">Suchname</param>
        /// <param name="Node">1. Node</param>
        /// <returns>gesuchtes Element</returns>
        public static List<XmlNode> GetNodes(string SearchFor, XmlNode Node)
        {
            List<XmlNode> xResult = new List<XmlNode>();
            string xSubSearch;
            SubAnalysis(SearchFor, out SearchFor, out xSubSearch);
            // Unlike GetSingleNode, this method reads Node.FirstChild without a null check, so
            // Node must not be null. Recursive calls pass only matched children, which are never
            // null.
            XmlNode xNode = Node.FirstChild;
            if (xNode == null) return xResult;
            else
            {
                do
                {
                    if ((xNode.LocalName == SearchFor))
                    {
                        // Every matching child at each level is followed, so "A/B" returns every B
                        // under every A, in document order.
                        if (xSubSearch == "") xResult.Add(xNode);
                        else xResult.AddRange(GetNodes(xSubSearch, xNode));
                    }
                    xNode = xNode.NextSibling;
                } while (xNode != null);
            }
            return xResult;
        }
        #endregion
        #region GetSingleNodeAttribute
        /// <summary>
        /// Wert des Attributes eines Nodes holen 'EGK'/'SMC-B' value='007011005'
        /// </summary>
        /// <param name="SearchFor">Name des Element-Tags (z.B. 'Card+SMC-B')</param>
        /// <param name="Attribute">Name des Attributs (hier also 'value')</param>
        /// <param name="Node">XML-Node für die Suche</param>
        /// <returns>Wert des Attributs</returns>
        public static string GetSingleNodeAttribute(string SearchFor, string Attribute, XmlNode Node)
        {
            XmlNode xNode = null;
            // An empty element path reads the attribute from Node itself.
            if (SearchFor == "") xNode = Node;
            else xNode = GetSingleNode(SearchFor, Node);
            if (xNode == null) return "";
            else if (xNode.Attributes == null) return "";
            else
            {
                string xResult = "";
                foreach (XmlAttribute xAttribut in xNode.Attributes)
                {
                    // Attributes are compared by Name, the qualified name including any prefix,
                    // while elements are matched by LocalName. The first attribute with that name
                    // wins.
                    if (xAttribut.Name == Attribute)
                    {
                        xResult = xAttribut.InnerText;
                        break;
                    }
                }
                return xResult;
            }
        }
        #endregion
    }
}
