using System.Collections.Generic;

namespace LC.Protobuf
{
    /// <summary>
    /// The player's realm and rules.
    /// </summary>
    public class C_RulesInfo
    {
        public int realmLevel;
        public List<C_SingleRuleInfo> singleRuleInfoList = new List<C_SingleRuleInfo>();
    }

    /// <summary>
    /// One rule: its level and the talents it needs for the next level.
    /// </summary>
    public class C_SingleRuleInfo
    {
        public int rule;
        public int level;
        public List<int> talentIdList = new List<int>();
    }

    /// <summary>
    /// A set of activated talents.
    /// </summary>
    public class C_TalentSystem
    {
        public List<C_TalentSkill> talentSkillList = new List<C_TalentSkill>();
    }

    public class C_TalentSkill
    {
        public int ID;
    }
}
