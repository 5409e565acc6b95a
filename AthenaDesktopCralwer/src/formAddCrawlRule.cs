/*
 * Edits one AthenaCrawlRule in a dialog. The caller assigns Rule, the Load handler copies the
 * rule's fields into the controls, and the OK click writes them back into that same object. Each
 * drop-down list holds the names of one enum, so a selection is kept as text and turned back into
 * a value with Enum.Parse. Cancel writes nothing, so the rule keeps its earlier values.
 */
using System;
using System.Drawing.Design;
using System.Data;
using System.Windows.Forms;
using Zenvavo.Applications.Athena.Components.DataGathering;

namespace Athena_Desktop_Cralwer
{
    public partial class formAddCrawlRule : Form
    {
        /// <summary>
        /// The rule is edited in place through this reference, so the caller sees the changes in
        /// its own object after OK.
        /// </summary>
        private AthenaCrawlRule _ruleCurrent = null;

        public formAddCrawlRule()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be set before the form is shown, because the Load handler reads its fields without
        /// a null check.
        /// </summary>
        public AthenaCrawlRule Rule
        {
            get { return _ruleCurrent; }
            set { _ruleCurrent = value; }
        }

        /// <summary>
        /// Reads or writes the name box directly. A value set before showing is replaced by the
        /// rule's Name when the form loads.
        /// </summary>
        public String RuleName
        {
            get { return _textDomain.Text; }
            set { _textDomain.Text = value; }
        }

        private void formAddCrawlRule_Load(object sender, EventArgs e)
        {
            _textDomain.Text = _ruleCurrent.Name;
            _textExpression.Text = _ruleCurrent.Expression;

            foreach (AthenaCrawlRule.AthenaCrawlRuleTarget target in Enum.GetValues(typeof(AthenaCrawlRule.AthenaCrawlRuleTarget)))
            {
                _comboRuleTarget.Items.Add(target.ToString());
            }
            // This must run after the target list is filled and before the occurrence selection
            // below, whose change handler sets this list's index to zero.
            _comboRuleTarget.SelectedItem = _ruleCurrent.Target.ToString();

            foreach (AthenaCrawlRule.AthenaCrawlRuleOccurance occurs in Enum.GetValues(typeof(AthenaCrawlRule.AthenaCrawlRuleOccurance)))
            {
                _comboRuleOccurance.Items.Add(occurs.ToString());
            }
            // Setting this raises the occurrence change handler, which may lock the target list.
            _comboRuleOccurance.SelectedItem = _ruleCurrent.Occurs.ToString();

            foreach (AthenaCrawlRule.AthemaCrawlRuleAffirmative affirmative in Enum.GetValues(typeof(AthenaCrawlRule.AthemaCrawlRuleAffirmative)))
            {
                _comboRuleAffirmative.Items.Add(affirmative.ToString());
            }
            _comboRuleAffirmative.SelectedItem = _ruleCurrent.Affirmative.ToString();

            foreach (AthenaCrawlRule.AthenaCrawlRuleType type in Enum.GetValues(typeof(AthenaCrawlRule.AthenaCrawlRuleType)))
            {
                _comboRuleType.Items.Add(type.ToString());
            }
            _comboRuleType.SelectedItem = _ruleCurrent.Type.ToString();

            foreach (AthenaCrawlRule.AthenaCrawlRuleResult result in Enum.GetValues(typeof(AthenaCrawlRule.AthenaCrawlRuleResult)))
            {
                // Continue is not offered as an action.
                if (result.ToString() == "Continue")
                    continue;
                _comboRuleAction.Items.Add(result.ToString());
            }
            _comboRuleAction.SelectedItem = _ruleCurrent.Result.ToString();
        }

        private void _comboRuleOccurance_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index zero is the first value Enum.GetValues returned for the occurrence enum. For
            // that value the target is forced to its first entry and locked until another
            // occurrence is picked.
            if (_comboRuleOccurance.SelectedIndex == 0)
            {
                _comboRuleTarget.SelectedIndex = 0;
                _comboRuleTarget.Enabled = false;
            }
            else
            {
                _comboRuleTarget.Enabled = true;
            }
        }

        /// <summary>
        /// Runs before the button's OK DialogResult closes the form. The action combo has no
        /// selection for a rule whose Result is Continue, and the rule then keeps Continue.
        /// </summary>
        private void _buttonOK_Click(object sender, EventArgs e)
        {
            _ruleCurrent.Name = _textDomain.Text;
            _ruleCurrent.Expression = _textExpression.Text;
            // The lists hold enum names, so Enum.Parse maps each selected text back to the value
            // it came from.
            _ruleCurrent.Occurs = (AthenaCrawlRule.AthenaCrawlRuleOccurance)Enum.Parse(typeof(AthenaCrawlRule.AthenaCrawlRuleOccurance), _comboRuleOccurance.SelectedItem.ToString());
            _ruleCurrent.Target = (AthenaCrawlRule.AthenaCrawlRuleTarget)Enum.Parse(typeof(AthenaCrawlRule.AthenaCrawlRuleTarget), _comboRuleTarget.SelectedItem.ToString());
            if (_comboRuleAction.SelectedItem != null)
                _ruleCurrent.Result = (AthenaCrawlRule.AthenaCrawlRuleResult)Enum.Parse(typeof(AthenaCrawlRule.AthenaCrawlRuleResult), _comboRuleAction.SelectedItem.ToString());
            _ruleCurrent.Affirmative = (AthenaCrawlRule.AthemaCrawlRuleAffirmative)Enum.Parse(typeof(AthenaCrawlRule.AthemaCrawlRuleAffirmative), _comboRuleAffirmative.SelectedItem.ToString());
            _ruleCurrent.Type = (AthenaCrawlRule.AthenaCrawlRuleType)Enum.Parse(typeof(AthenaCrawlRule.AthenaCrawlRuleType), _comboRuleType.SelectedItem.ToString());
        }
    }
}
