using System;

namespace TalviTec.PPSP.Framework.Models
{
    /// <summary>
    /// Implements undo, redo
    /// </summary>
    public interface IUndorable
    {
        /// <summary>
        /// Set the state to previous
        /// </summary>
        void Undo();

        /// <summary>
        /// Set the state to next
        /// </summary>
        void Redo();

        /// <summary>
        /// Returns whether or not 'Undo' can be executed.
        /// </summary>
        bool CanUndo();

        /// <summary>
        /// Returns whether or not 'Redo' can be executed.
        /// </summary>
        bool CanRedo();

        /// <summary>
        /// Source of what the 'Undo stack state' was changed.
        /// </summary>
        event EventHandler UndoStackStateChanged;

        /// <summary>
        /// Source of what the 'Redo stack state' was changed.
        /// </summary>
        event EventHandler RedoStackStateChanged;
    }
}
