// Stands in for Devart's Universal provider (dotConnect Universal): UniDataAdapter on the standard DbDataAdapter.
using System.Data.Common;

namespace Devart.Data.Universal
{
    /// <summary>
    /// Only a parameterless constructor exists here; Devart's adapter also takes a select command.
    /// </summary>
    public class UniDataAdapter : DbDataAdapter
    {
        public new UniCommand SelectCommand
        {
            get => (UniCommand)base.SelectCommand;
            set => base.SelectCommand = value;
        }

        public new UniCommand InsertCommand
        {
            get => (UniCommand)base.InsertCommand;
            set => base.InsertCommand = value;
        }

        public new UniCommand UpdateCommand
        {
            get => (UniCommand)base.UpdateCommand;
            set => base.UpdateCommand = value;
        }

        public new UniCommand DeleteCommand
        {
            get => (UniCommand)base.DeleteCommand;
            set => base.DeleteCommand = value;
        }
    }
}
