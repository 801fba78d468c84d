namespace MoneyControlDesktop
{
    /// <summary>
    /// An action of an entity (e.g. Edit Account) that the menu and the toolbar run
    /// </summary>
    public class Command
    {
        private readonly CommandExecuteHandler _handler;

        public Command(CommandEntityType entityType, CommandType type, CommandExecuteHandler handler, bool enabled, string description)
        {
            EntityType = entityType;
            Type = type;
            _handler = handler;
            Enabled = enabled;
            Description = description;
        }

        public CommandEntityType EntityType { get; private set; }
        public CommandType Type { get; private set; }
        public bool Enabled { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Running a disabled command, or one with no handler, does nothing, whichever menu or
        /// toolbar entry fires it.
        /// </summary>
        public void Execute()
        {
            if (Enabled && _handler != null)
                _handler();
        }
    }
}
