using System.Collections.Generic;

namespace LorleTor
{
    // a subject that agents register to; an agent leaves all its subjects in OnDestroy
    public class ALVARIOAgentSubject
    {
        protected List<ALVARIOAgentBase> _agents = new List<ALVARIOAgentBase>();

        public void RegistAgent(ALVARIOAgentBase agent)
        {
            if (!_agents.Contains(agent))
            {
                _agents.Add(agent);
                agent._OnRegistFromSubject(this);
            }
        }

        // called by the agent itself while it walks its subject list, so the agent's list is left alone
        public void UnRegistAgent(ALVARIOAgentBase agent)
        {
            _agents.Remove(agent);
        }
    }
}
