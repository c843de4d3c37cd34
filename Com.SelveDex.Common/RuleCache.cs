/*
 * Keeps one shared, read-only list of all rules, loaded with sub-entities, and sends filtered
 * reads and all changes to the rule data layer. Each change method calls Initialize after its
 * data-layer call, so the next GetRules reloads.
 */
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Microsoft.ApplicationBlocks.Data;
using System.Data.SqlClient;

internal sealed class RuleCache : IRuleDao, IInitializable
{
    // Server
    private RuleDataLayer _repository;
    // Internal
    private RuleList _ruleList = null;

    public RuleCache(RuleDataLayer repository)
    {
        _repository = repository;
    }

    /// <summary>
    /// Loads on the first call or after a reset; filtered reads through GetRulesByFilter are never
    /// stored. The list is marked read-only since every caller gets the same instance.
    /// </summary>
    public RuleList GetRules()
    {
        if (_ruleList == null)
        {
            RuleFilter filter = new RuleFilter()
            {
                Filter_LoadSubEntity = true
            };
            _ruleList = GetRulesByFilter(filter);
            _ruleList.IsReadOnly = true;
        }
        return _ruleList;
    }

    public RuleList GetRulesByFilter(RuleFilter filter)
    {
        return _repository.LoadRules(filter);
    }
    
    public void Initialize()
    {
        _ruleList = null;
    }

    public void DeleteRule(int RuleId)
    {
        _repository.DeleteRule(RuleId);
        Initialize();
    }

    public void SaveRule(SqlTransaction tran, Rule Rule)
    {
        _repository.Save(tran, Rule);
        Initialize();
    }

    public void SetRuleParentType(SqlTransaction tran, int idType, RuleParentType TypeBaseType)
    {
        _repository.DeleteRulesByParent(tran, idType, TypeBaseType);
        Initialize();
    }

    /// <summary>
    /// This overload takes a transaction; the reset runs right away, before that transaction is
    /// committed.
    /// </summary>
    public void DeleteRule(SqlTransaction tran, int RuleId)
    {
        _repository.DeleteRuleDependents(tran, RuleId);
        Initialize();
    }

    public void RenameRule(int RuleId, string Name)
    {
        _repository.SaveErrorMessage(RuleId, Name);
        Initialize();
    }

    public void SetRuleCaption(int RuleId, LocalizeString Description)
    {
        // A reset follows this save, so the next GetRules call reloads the new caption.
        _repository.SaveLocalizedErrorMessage(RuleId, Description);
        Initialize();
    }
}
