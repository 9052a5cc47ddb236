namespace LorleTor
{
    // a subject that agents register to; an agent leaves all its subjects in OnDestroy
    public class ALVARIOAgentSubject
    {
        // called by the agent itself while it walks its subject list; no subject here registers agents
        public void UnRegistAgent(ALVARIOAgentBase agent)
        {
        }
    }
}
