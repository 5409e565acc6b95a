/*
 * Lets the user load a page in an embedded browser, pick an element either by clicking it in the
 * page (while click mode is on) or in a tree of the document, and builds an "xpath:" expression
 * for it according to the chosen mode. Each completed load refreshes the URL box, the source text
 * and the tree, and hooks the document click handler. SelectElement restores the previous
 * element's inline style, outlines the new one, writes and runs the expression, then syncs the
 * tree selection. _elementSelected and _sStyleOld are shared by SelectElement and the click-mode
 * toggle, which both restore the saved style before dropping the element.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using Zenvavo.Applications.Athena.Components.DataGathering;



namespace Athena_Desktop_Cralwer
{
    public partial class formExpressionBuilder : Form
    {
        /// <summary>
        /// The element currently outlined, or null. _sStyleOld holds its inline style from before
        /// the orange border was appended, so it can be put back.
        /// </summary>
        private HtmlElement _elementSelected = null;
        private string _sStyleOld = "";

        public string Expression
        {
            get { return _textExpression.Text; }
            set { _textExpression.Text = value; }
        }

        /// <summary>
        /// The setter only starts navigation; the page loads later and DocumentCompleted fills the
        /// URL box, source and tree.
        /// </summary>
        public string InitialUrl
        {
            get { return _browserExpression.Document.Window.Url.ToString(); }
            set { _browserExpression.Navigate(value); }
        }
   
        public formExpressionBuilder()
        {
            InitializeComponent();
        }

        #region Control events

        /// <summary>
        /// Sizes the URL box from the form width, e.g. a 1011-pixel-wide form gives a 947-pixel
        /// box.
        /// </summary>
        private void formExpressionBuilder_Resize(object sender, EventArgs e)
        {
            _textUrl.Width = this.Width - 64;
        }

        private void _textUrl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Check if they pressed the enter key
            if(e.KeyChar == '\r')
            {
                string sUrl = _textUrl.Text;

                // Turning click mode off through its own handler sets AllowNavigation back to true
                // and removes the outline before navigating.
                _buttonClick.CheckState = CheckState.Unchecked;
                _buttonClick_Click(null, null);

                _browserExpression.Navigate(sUrl);
            }
        }

        private void _buttonBack_Click(object sender, EventArgs e)
        {
            _browserExpression.GoBack();
        }

        private void _buttonRefresh_Click(object sender, EventArgs e)
        {
            _browserExpression.Refresh();
        }

        /// <summary>
        /// Runs after each page load; the remove-then-add below relies on this handler being called
        /// repeatedly for the same document.
        /// </summary>
        private void _browserExpression_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Update status bar
            _labelStatus.Text = "Ready.";

            // Get the url for the current site
            _textUrl.Text = _browserExpression.Document.Window.Url.ToString();

            // Get the source code for the current site
            _textSource.Text = _browserExpression.Document.Body.Parent.OuterHtml;

            // Add the click event for the document, once, as this event comes again for each frame
            _browserExpression.Document.Click -= new HtmlElementEventHandler(Document_Click);
            _browserExpression.Document.Click += new HtmlElementEventHandler(Document_Click);

            // Build the document tree
            _treeDocument.Nodes.Clear();
            // Body.Parent is the root element of the page; passing null makes it a top-level node
            // of the tree.
            BuildTreeNode(_browserExpression.Document.Body.Parent, null);
            _treeDocument.ExpandAll();
        }

        /// <summary>
        /// Returns "" when the attribute is missing, empty or equal to sDefault, otherwise a
        /// leading space plus name="value"; e.g. id "main" gives ` id="main"`, while width "0" with
        /// default "0" gives "".
        /// </summary>
        private string GetAttributeString(HtmlElement element, string sAttribute, string sDefault)
        {
            if (element.GetAttribute(sAttribute) == null || element.GetAttribute(sAttribute).Length == 0 || element.GetAttribute(sAttribute) == sDefault)
                return "";
            else
                return " " + sAttribute + "=\"" + element.GetAttribute(sAttribute) + "\"";

        }

        private void BuildTreeNode(HtmlElement element, TreeNode nodeParent)
        {
            // Build the node for the current element
            string sInfo = "<" + element.TagName;

            // id, name and class use an empty default, so any non-empty value is shown; the rest
            // use "0", so a value of "0" is left out, e.g. an IMG with src "a.png" and width "0"
            // shows as <IMG src="a.png">.
            sInfo += GetAttributeString(element, "id", "");
            sInfo += GetAttributeString(element, "name", "");
            sInfo += GetAttributeString(element, "class", "");
            sInfo += GetAttributeString(element, "width", "0");
            sInfo += GetAttributeString(element, "height", "0");
            sInfo += GetAttributeString(element, "title", "0");
            sInfo += GetAttributeString(element, "href", "0");
            sInfo += GetAttributeString(element, "src", "0");
            sInfo += GetAttributeString(element, "type", "0");
            sInfo += GetAttributeString(element, "alt", "0");


            sInfo += ">";

            TreeNode nodeCurrent = new TreeNode();

            nodeCurrent.Text = sInfo;
            nodeCurrent.ImageIndex = 0;
            nodeCurrent.SelectedImageIndex = 0;
            // The element is kept in Tag so that a tree selection can be mapped back to the page
            // element, both in AfterSelect and in SelectTreeNodeByTag.
            nodeCurrent.Tag = element;


            if (nodeParent == null)
            {
                _treeDocument.Nodes.Add(nodeCurrent);
            }
            else
            {
                nodeParent.Nodes.Add(nodeCurrent);
            }

            // InnerText includes the text of all descendants, so a parent's text node also repeats
            // the text of its nested elements.
            if (element.InnerText != null && element.InnerText.Trim().Length > 0)
            {
                TreeNode nodeText = new TreeNode();

                nodeText.Text = element.InnerText.Trim();
                nodeText.Text = nodeText.Text.Replace("\r\n", " ");
                // One pass of this replace only halves runs of spaces: four spaces become two, not
                // one.
                nodeText.Text = nodeText.Text.Replace("  ", " ");

                nodeText.ImageIndex = 1;
                nodeText.SelectedImageIndex = 1;
                // A null Tag marks a text node; AfterSelect ignores such nodes and
                // SelectTreeNodeByTag never matches them.
                nodeText.Tag = null;

                // Long text is cut to 256 characters followed by "...".
                if (nodeText.Text.Length > 256) nodeText.Text = nodeText.Text.Substring(0, 256) + "...";

                nodeText.ForeColor = Color.Silver;

                nodeCurrent.Nodes.Add(nodeText);
            }

            // Build the tree nodes for each of the children
            foreach (HtmlElement elementNext in element.Children)
                BuildTreeNode(elementNext, nodeCurrent);


        }

        private void SelectElement(HtmlElement element)
        {
            // Remove the current selected elements style
            if (_elementSelected != null)
            {
                // Restoring first keeps at most one element outlined at a time.
                _elementSelected.Style = _sStyleOld;
                _elementSelected = null;
            }

            // Set the new selected element
            _elementSelected = element;

            // Get the old style
            _sStyleOld = _elementSelected.Style;

            // Add the selected orange border to the element
            _elementSelected.Style = _elementSelected.Style + ";" + "border:solid 2px orange;";

            // Get what the user chose to create for this element
            int nChoice = _comboExpressionMode.SelectedIndex;

            if (nChoice == 0)
            {
                // Automatic
                if (_elementSelected.Id != null && _elementSelected.Id.Length > 0 && _elementSelected.GetAttribute("className") != null && _elementSelected.GetAttribute("className").Length > 0)
                {
                    // Id and Class
                    nChoice = 1;
                }
                else if (_elementSelected.GetAttribute("className") != null && _elementSelected.GetAttribute("className").Length > 0)
                {
                    // Class and Tagname
                    nChoice = 4;
                }
                else
                {
                    // Tagname and Hierarchy
                    nChoice = 5;
                }
            }


            string sExpression = "";
            HtmlElement elementParent;

            // build the expression
            switch (nChoice)
            {
                case 1: // id
                    sExpression = "xpath://*[@id='" + element.Id + "']";
                    break;
                case 2: // class
                    sExpression = "xpath://*[@class='" + element.GetAttribute("className") + "']";
                    break;
                case 4: // class and tagname
                    sExpression = "xpath://" + element.TagName + "[@class='" + element.GetAttribute("className") + "']";
                    break;
                // Prepends each ancestor's tag up to the root; e.g. an IMG in P in BODY in HTML
                // gives xpath:HTML/BODY/P/IMG/@src, the /@src step selecting the image source.
                case 5: // tagname and hierarchy
                    sExpression = element.TagName;
                    if (element.TagName == "IMG") sExpression += "/@src";

                    elementParent = element.Parent;
                    while (elementParent != null)
                    {
                        string sTagName = elementParent.TagName;
                        sExpression = sTagName + "/" + sExpression;
                        elementParent = elementParent.Parent;
                    }

                    sExpression = "xpath:" + sExpression;
                    break;
                case 6: // tagname, class, id and hierarchy
                    sExpression = element.TagName;
                    if (element.TagName == "IMG") sExpression += "/@src";

                    elementParent = element.Parent;
                    while (elementParent != null)
                    {
                        // For each ancestor an id wins over a class, and one with neither adds its
                        // bare tag, e.g. DIV[@id='main']; the selected element itself never gets a
                        // predicate.
                        string sTagName = elementParent.TagName;
                        // include the tags id
                        if (elementParent.Id != null && elementParent.Id.Length > 0)
                            sTagName += "[@id='" + elementParent.Id + "']";
                        // include the class name
                        else if (elementParent.GetAttribute("className") != null && elementParent.GetAttribute("className").Length > 0)
                            sTagName += "[@class='" + elementParent.GetAttribute("className") + "']";

                        sExpression = sTagName + "/" + sExpression;
                        elementParent = elementParent.Parent;
                    }

                    sExpression = "xpath:" + sExpression;
                    break;
                // Covers index 3 (Tag Name) and any index not handled above.
                default: // tagname
                    sExpression = "xpath://" + element.TagName;
                    break;
            }



            // See if we need to update the expression
            if (_textExpression.Text != sExpression)
            {
                // Update the expression and then run it to show highlight current node
                _textExpression.Text = sExpression;
                // Running only when the text changed means reselecting the same element does not
                // rerun the expression.
                _buttonRunText_Click(null, null);
            }


            // See if we need to look for the node in the tree
            if (_treeDocument.SelectedNode == null || _treeDocument.SelectedNode.Tag == null || ((HtmlElement)_treeDocument.SelectedNode.Tag).InnerHtml != element.InnerHtml || ((HtmlElement)_treeDocument.SelectedNode.Tag).OuterHtml != element.OuterHtml)
            {
                // Search tree to find matching node
                SelectTreeNodeByTag(element, null);
            }

        }

        /// <summary>
        /// Depth-first search that selects and scrolls to the first node whose element has the same
        /// InnerHtml and OuterHtml, returning true so the search stops there. A null nodeParent
        /// starts at the top-level nodes. Elements with identical markup cannot be told apart, so
        /// the earliest one in tree order is chosen. Selecting the node raises AfterSelect, which
        /// calls SelectElement again; that call finds the expression unchanged and the node already
        /// matching, so the loop ends.
        /// </summary>
        private bool SelectTreeNodeByTag(HtmlElement element, TreeNode nodeParent)
        {
            TreeNodeCollection nodes;

            if (nodeParent == null)
                nodes = _treeDocument.Nodes;
            else
            {
                if (nodeParent.Tag != null && element != null && element.InnerHtml != null && element.OuterHtml != null &&
                   ((HtmlElement)nodeParent.Tag).InnerHtml != null && ((HtmlElement)nodeParent.Tag).OuterHtml != null &&
                    ((HtmlElement)nodeParent.Tag).InnerHtml == element.InnerHtml && ((HtmlElement)nodeParent.Tag).OuterHtml == element.OuterHtml)
                {
                    nodeParent.EnsureVisible();
                    _treeDocument.SelectedNode = nodeParent;

                    return true;
                }
                else
                    nodes = nodeParent.Nodes;
            }


            foreach (TreeNode node in nodes)
            {
                if (SelectTreeNodeByTag(element, node)) return true;
            }

            return false;
        }

        /// <summary>
        /// Clicks only build expressions while the click-mode button is checked.
        /// </summary>
        private void Document_Click(object sender, HtmlElementEventArgs e)
        {
            // check if we are allowed to navigate
            if (_buttonClick.CheckState != CheckState.Checked) return;

            // Get the element that was clicked on
            HtmlElement element = _browserExpression.Document.GetElementFromPoint(new Point(e.ClientMousePosition.X, e.ClientMousePosition.Y));

            // GetElementFromPoint can return null when there is no element under the pointer.
            if (element == null) return;


            SelectElement(element);
        }

        /// <summary>
        /// Source and status are cleared at the start of loading and set again in
        /// DocumentCompleted.
        /// </summary>
        private void _browserExpression_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            _textSource.Text = "";
            _labelStatus.Text = "Loading...";
        }

        /// <summary>
        /// With CheckOnClick the check state has already flipped when this runs, so it reflects the
        /// new mode. Click mode sets AllowNavigation to false, so clicking a link builds an
        /// expression without leaving the page.
        /// </summary>
        private void _buttonClick_Click(object sender, EventArgs e)
        {
            if (_buttonClick.CheckState == CheckState.Checked)
            {
                _browserExpression.AllowNavigation = false;
                _buttonClick.Text = "Switch To Navigate On Click Mode";
            }
            else
            {
                _browserExpression.AllowNavigation = true;
                _buttonClick.Text = "Switch To Create Expression On Click Mode";

                // clear the selected element
                if (_elementSelected != null)
                {
                    _elementSelected.Style = _sStyleOld;
                    _elementSelected = null;
                }
            }
        }

        /// <summary>
        /// Cancelling new windows keeps every page inside the embedded browser.
        /// </summary>
        private void _browserExpression_NewWindow(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
        }

        #endregion

        /// <summary>
        /// Form Load
        /// </summary>
        private void formExpressionBuilder_Load(object sender, EventArgs e)
        {
            // SelectElement reads this index, so Automatic is chosen before any element can be
            // picked.
            _comboExpressionMode.SelectedIndex = 0;
        }

        private void _buttonRunText_Click(object sender, EventArgs e)
        {
            _listResults.Items.Clear();

            // The expression is run against the markup of the whole current page, and the results
            // replace the previous list.
            string[] sResults = AthenaUtilities.RunAthenaExpression(_textExpression.Text, _browserExpression.Document.Body.Parent.OuterHtml).ToArray();
            _listResults.Items.AddRange(sResults);   

        }

        /// <summary>
        /// Selecting all on entry lets typing replace the whole URL.
        /// </summary>
        private void _textUrl_Enter(object sender, EventArgs e)
        {
            _textUrl.SelectAll();
        }

        private void _treeDocument_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Ignore if the selected node was a text node
            if (_treeDocument.SelectedNode != null && _treeDocument.SelectedNode.Tag != null)
            {
                // SelectElement then outlines the element and builds its expression; its tree
                // check finds this node already selected, so it does not search again.
                SelectElement((HtmlElement)_treeDocument.SelectedNode.Tag);
            }
        }



    }
}
