using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Zenvavo.Applications.Athena.Components.DataGathering {
    #region AthenaCrawlRule : Define a rule that stops the crawl or signals that a page should be skipped
    /// <summary>
    /// Compares one piece of page data with an expression and returns an action when the condition
    /// holds.
    /// </summary>
    public class AthenaCrawlRule {
        // types of criteria for the rule to be applied
        public enum AthenaCrawlRuleOccurance {
            BeforeDownload,
            AfterDownload,
        }
        // target to data against the match is done
        public enum AthenaCrawlRuleTarget {
            Url,
            Data,
            ContentType,
            HttpCode,
        }
        // result when the expression is found true. "Does" mean if the rule expression is true, the rule will be
        // processed, if set to "DoesNot" then if the expression is not true, the rule will be processed
        public enum AthemaCrawlRuleAffirmative {
            Does,
            DoesNot,
        }
        // how matching is done
        public enum AthenaCrawlRuleType {
            Match,
            Contain,
            StartsWith,
            EndsWith,
            ExpressionMatch,
        }
        // action to take after the rule is completed. (i.e. data in this page matches criteria so stop the crawl)
        public enum AthenaCrawlRuleResult {
            Continue,
            StopCrawl,
            SkipPage,
            SkipThisExtract,
            SkipThisExtractAndPageLinks,
            SkipAllExtracts,
            SkipAllExtractsAndPageLinks,
        }
        // the name of this rule
        private string _sName;
        // components of the rule
        private AthenaCrawlRuleOccurance _occursEnum;
        private AthenaCrawlRuleTarget _targetEnum;
        private AthemaCrawlRuleAffirmative _affirmEnum;
        private AthenaCrawlRuleType _typeEnum;
        private AthenaCrawlRuleResult _resultEnum;
        private string _sExpression;

        #region PROPERTIES
        public string Name {
            set { _sName = value; }
            get { return _sName; }
        }
        
        public AthenaCrawlRuleOccurance Occurs {
            set { _occursEnum = value; }
            get { return _occursEnum; }
        }
        
        public AthenaCrawlRuleTarget Target {
            set { _targetEnum = value; }
            get { return _targetEnum; }
        }
        
        public AthemaCrawlRuleAffirmative Affirmative {
            set { _affirmEnum = value; }
            get { return _affirmEnum; }
        }
        
        public AthenaCrawlRuleType Type {
            set { _typeEnum = value; }
            get { return _typeEnum; }
        }
        
        public AthenaCrawlRuleResult Result {
            set { _resultEnum = value; }
            get { return _resultEnum; }
        }
        
        public string Expression {
            set { _sExpression = value; }
            get { return _sExpression; }
        }
        #endregion

        public AthenaCrawlRule() {
            // Only the strings are initialised; each enum keeps its first member, so a new rule is
            // BeforeDownload, Url, Does, Match, Continue.
            _sName = "";
            _sExpression = "";
        }

        ///<summary>
        ///checks the rule to see if page criteria meets it.
        ///return is the result which will only happen if the page matches (unless occurance is before)
        ///if no match then it will return AthenaCrawlRuleResult.continue
        ///</summary>
        public AthenaCrawlRuleResult ExecuteRule( AthenaPageData pageOn) {
            // select the text the rule is tested against
            string sTarget;
            // Anything not listed, i.e. Data, tests the page body.
            switch ( _targetEnum) {
                case AthenaCrawlRuleTarget.ContentType:
                    sTarget = pageOn.ContentType;
                    break;
                case AthenaCrawlRuleTarget.Url:
                    sTarget = pageOn.Path;
                    break;
                case AthenaCrawlRuleTarget.HttpCode:
                    sTarget = pageOn.HttpCode.ToString();
                    break;
                default:
                    sTarget = pageOn.Data;
                    break;
            }

            // criteria that is true
            bool bCriteria;
            switch ( _typeEnum) {
                case AthenaCrawlRuleType.Contain:
                    // Matching ignores case on both sides with the current culture's ToLower.
                    if ( sTarget.ToLower().Contains( _sExpression.ToLower())) bCriteria = true; else bCriteria = false;
                    break;
                case AthenaCrawlRuleType.Match:
                    if ( sTarget.ToLower() == _sExpression.ToLower()) bCriteria = true; else bCriteria = false;
                    break;
                case AthenaCrawlRuleType.StartsWith:
                    if ( sTarget.ToLower().StartsWith( _sExpression.ToLower())) bCriteria = true; else bCriteria = false;
                    break;
                case AthenaCrawlRuleType.EndsWith:
                    if ( sTarget.ToLower().EndsWith( _sExpression.ToLower())) bCriteria = true; else bCriteria = false;
                    break;
                default:
                    // use athena expression
                    List<string> listExtracts = AthenaUtilities.RunAthenaExpression( _sExpression, sTarget);
                    if ( listExtracts.Count > 0) bCriteria = true; else bCriteria = false;
                    break;
            }

            // convert to a does not state if that is the condition
            if ( _affirmEnum == AthemaCrawlRuleAffirmative.DoesNot) bCriteria = !bCriteria;

            // if criteria is false then we are done
            if ( !bCriteria) return AthenaCrawlRuleResult.Continue;

            // The configured result is returned only when the criteria hold; otherwise the caller
            // gets Continue.
            return _resultEnum;
        }
    }
    #endregion
}
