using System.Text.RegularExpressions;
using System.Collections.Generic;

namespace MarketAnalysis
{
    class RegularExpressionNode
    {
        private string expression;
        private RegexOptions regexOptions = RegexOptions.None;
        private List<RegularExpressionNode> nextRegularExpressionNodes = new List<RegularExpressionNode>();
        private bool isReplace = false;
        private string replaceString = "";
        private bool isUseMatchStringRecursive=true;
        private string attr;

        public string Expression
        {
            get { return expression; }
            set { expression = value; }
        }

        public RegexOptions RegexOptions
        {
            get { return regexOptions; }
            set { regexOptions = value; }
        }

        public List<RegularExpressionNode> NextRegularExpressionNodes
        {
            get { return nextRegularExpressionNodes; }
            set { nextRegularExpressionNodes = value; }
        }

        public bool IsReplace
        {
            get { return isReplace; }
            set { isReplace = value; }
        }

        public string ReplaceString
        {
            get { return replaceString; }
            set { replaceString = value; }
        }

        public bool IsUseMatchStringRecursive
        {
            get { return isUseMatchStringRecursive; }
            set { isUseMatchStringRecursive = value; }
        }

        public string Attr
        {
            get { return attr; }
            set { attr = value; }
        }

    }
}
