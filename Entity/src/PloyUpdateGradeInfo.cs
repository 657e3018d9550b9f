/*
 * Describes a grade-change policy: a source grade, target grade ids kept as one string, and four
 * requirement thresholds (consume, store, score, time), each paired with an int flag. Each
 * threshold has a read-only text property that turns the pair into a display string. Zero or
 * negative means no requirement; otherwise the value is followed by a required or optional tag
 * chosen by the flag. ScoreDecrease, RequireItem and the account fields are stored without any
 * derived view.
 */
namespace Entity
{
    public class PloyUpdateGradeInfo
    {
        private string _GID;
        public string GID
        {
            get { return _GID; }
            set { _GID = value; }
        }

        private string _PloyName;
        public string PloyName
        {
            get { return _PloyName; }
            set { _PloyName = value; }
        }

        private string _DefineGradeID;
        public string DefineGradeID
        {
            get { return _DefineGradeID; }
            set { _DefineGradeID = value; }
        }

        private string _DefineGradeName;
        public string DefineGradeName
        {
            get { return _DefineGradeName; }
            set { _DefineGradeName = value; }
        }

        /// <summary>
        /// Held as a single string; nothing here splits or validates it.
        /// </summary>
        private string _TargetGradeIDS;
        public string TargetGradeIDS
        {
            get { return _TargetGradeIDS; }
            set { _TargetGradeIDS = value; }
        }
        /// <summary>
        /// Returns the same fixed prompt text whatever TargetGradeIDS holds, so it never reflects
        /// the actual target grades.
        /// </summary>
        public string TargetGradeName
        {
            get { return "双击查看"; }
        }

        private decimal _ConsumeRequire;
        public decimal ConsumeRequire
        {
            get { return _ConsumeRequire; }
            set { _ConsumeRequire = value; }
        }

        private int _ConsumeRequireFlg;
        public int ConsumeRequireFlg
        {
            get { return _ConsumeRequireFlg; }
            set { _ConsumeRequireFlg = value; }
        }
        /// <summary>
        /// Only the flag value 0 yields the required tag; any other value, including negatives,
        /// yields the optional one. The "0.00" format turns 12.5 into "12.50[必要]", and a flag of 1
        /// gives "12.50[非必要]". A value of 0 or -3 gives the no-requirement text. ToString uses the
        /// current culture, so the decimal separator follows it.
        /// </summary>
        public string ConsumeRequireStr
        {
            get
            {
                if (this.ConsumeRequire <= 0)
                {
                    return "无要求";
                }
                else
                {
                    if (this.ConsumeRequireFlg == 0)
                    {
                        return this.ConsumeRequire.ToString("0.00") + "[必要]";
                    }
                    else
                    {
                        return this.ConsumeRequire.ToString("0.00") + "[非必要]";
                    }
                }
            }
        }

        private decimal _StoreRequire;
        public decimal StoreRequire
        {
            get { return _StoreRequire; }
            set { _StoreRequire = value; }
        }

        private int _StoreRequireFlg;
        public int StoreRequireFlg
        {
            get { return _StoreRequireFlg; }
            set { _StoreRequireFlg = value; }
        }
        /// <summary>
        /// Same rule as ConsumeRequireStr, but with plain ToString, so the decimal keeps its own
        /// scale. For example, 12.5 prints as "12.5" and 12.50 as "12.50" instead of being forced
        /// to two places.
        /// </summary>
        public string StoreRequireStr
        {
            get
            {
                if (this.StoreRequire <= 0)
                {
                    return "无要求";
                }
                else
                {
                    if (this.StoreRequireFlg == 0)
                    {
                        return this.StoreRequire.ToString() + "[必要]";
                    }
                    else
                    {
                        return this.StoreRequire.ToString() + "[非必要]";
                    }
                }
            }
        }

        private int _ScoreRequire;
        public int ScoreRequire
        {
            get { return _ScoreRequire; }
            set { _ScoreRequire = value; }
        }

        private int _ScoreRequireFlg;
        public int ScoreRequireFlg
        {
            get { return _ScoreRequireFlg; }
            set { _ScoreRequireFlg = value; }
        }
        /// <summary>
        /// Same threshold and flag rule on an int. A value of 200 with flag 0 gives "200[必要]",
        /// while 0 or a negative score shows no requirement.
        /// </summary>
        public string ScoreRequireStr
        {
            get
            {
                if (this.ScoreRequire <= 0)
                {
                    return "无要求";
                }
                else
                {
                    if (this.ScoreRequireFlg == 0)
                    {
                        return this.ScoreRequire.ToString() + "[必要]";
                    }
                    else
                    {
                        return this.ScoreRequire.ToString() + "[非必要]";
                    }
                }
            }
        }

        /// <summary>
        /// Stored as given, with no derived text or check attached, unlike the four requirement
        /// values.
        /// </summary>
        private int _ScoreDecrease;
        public int ScoreDecrease
        {
            get { return _ScoreDecrease; }
            set { _ScoreDecrease = value; }
        }

        private int _TimeRequire;
        public int TimeRequire
        {
            get { return _TimeRequire; }
            set { _TimeRequire = value; }
        }

        private int _TimeRequireFlg;
        public int TimeRequireFlg
        {
            get { return _TimeRequireFlg; }
            set { _TimeRequireFlg = value; }
        }
        /// <summary>
        /// Same rule again for the int time requirement. A flag of 2 still counts as optional
        /// because only 0 means required.
        /// </summary>
        public string TimeRequireStr
        {
            get
            {
                if (this.TimeRequire <= 0)
                {
                    return "无要求";
                }
                else
                {
                    if (this.TimeRequireFlg == 0)
                    {
                        return this.TimeRequire.ToString() + "[必要]";
                    }
                    else
                    {
                        return this.TimeRequire.ToString() + "[非必要]";
                    }
                }
            }
        }

        /// <summary>
        /// Plain int with no range check or text view here.
        /// </summary>
        private int _RequireItem;
        public int RequireItem
        {
            get { return _RequireItem; }
            set { _RequireItem = value; }
        }

        private long _AccountID;
        public long AccountID
        {
            get { return _AccountID; }
            set { _AccountID = value; }
        }

        private string _ShopName;
        public string ShopName
        {
            get { return _ShopName; }
            set { _ShopName = value; }
        }
    }
}
