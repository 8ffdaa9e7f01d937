/*
 * Contract for undo and redo, with CanUndo and CanRedo checks and events raised when either
 * stack's state changes.
 */
using System;

namespace VELDEVAN.Framework.Models
{
    public interface IUndorable
    {
        void Undo();
        void Redo();
        bool CanUndo();
        bool CanRedo();
        event EventHandler UndoStackStateChanged;
        event EventHandler RedoStackStateChanged;
    }
}
