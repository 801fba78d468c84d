/*
 * Keeps the screens' commands, at most one per pair of entity type and command type, and reports
 * changes through two events. The enabling methods change a command's Enabled flag and then raise
 * CommandPropertyChangedEvent so listeners can refresh. BindCommandsFor only forwards the entity
 * type to BindCommandsForEvent. Both events do nothing when nobody is subscribed.
 */
using System.Collections.Generic;

namespace MoneyControlDesktop
{
    /// <summary>
    /// Holds the commands of the screens, and tells the main window when they are to be bound or have changed
    /// </summary>
    public class CommandManager
    {
        private readonly List<Command> _commands = new List<Command>();

        public event BindCommandsForHandler BindCommandsForEvent;
        public event CommandPropertyChangedHandler CommandPropertyChangedEvent;

        public void AddCommand(Command command)
        {
            // Any command already registered for the same pair is replaced.
            _commands.RemoveAll(c => c.EntityType == command.EntityType && c.Type == command.Type);
            _commands.Add(command);
        }

        public Command CommandFor(CommandEntityType entityType, CommandType type)
        {
            // Returns null when no command has been added for the pair.
            return _commands.Find(c => c.EntityType == entityType && c.Type == type);
        }

        public void BindCommandsFor(CommandEntityType entityType)
        {
            if (BindCommandsForEvent != null)
                BindCommandsForEvent(entityType);
        }

        public void EnableCommandFor(CommandEntityType entityType, CommandType type)
        {
            SetEnabled(entityType, type, true);
        }

        public void DisableCommandFor(CommandEntityType entityType, CommandType type)
        {
            SetEnabled(entityType, type, false);
        }

        public void ToggleEditRemoveCommandsFor(CommandEntityType entityType, bool enabled)
        {
            // Raises the change event once for each of Edit and Delete that exists, so up to two
            // events per call.
            SetEnabled(entityType, CommandType.Edit, enabled);
            SetEnabled(entityType, CommandType.Delete, enabled);
        }

        public void DisableEditRemoveCommands()
        {
            // Disables every command of every entity type except AddNew, then raises the change
            // event once, even when there are no commands.
            _commands.FindAll(c => c.Type != CommandType.AddNew).ForEach(c => c.Enabled = false);
            OnCommandPropertyChanged();
        }

        private void SetEnabled(CommandEntityType entityType, CommandType type, bool enabled)
        {
            Command command = CommandFor(entityType, type);
            // An unknown pair is ignored and no change event is raised.
            if (command != null)
            {
                command.Enabled = enabled;
                OnCommandPropertyChanged();
            }
        }

        private void OnCommandPropertyChanged()
        {
            if (CommandPropertyChangedEvent != null)
                CommandPropertyChangedEvent();
        }
    }
}
