/*
 * Keeps one shared QueueInfo that creates a queue list model and a template list model on first
 * use and reuses them after that.
 */
using System.Collections.Generic;

using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Queue;
using VELDEVAN.Framework.Queue.Models;

namespace VELDEVAN.Framework.Queue
{
    /// <summary>
    /// Queue Info
    /// </summary>
    public class QueueInfo 
    {
        // Constructor
        public QueueInfo() {
        }

        private static QueueInfo _instance;

        /// <summary>
        /// Current QueueInfo Instance
        /// </summary>
        public static QueueInfo Current
        {
             get
            {
                // Created on the first read of Current and returned on every later read; the
                // public constructor still lets other code make separate instances that hold their
                // own models.
                return _instance ?? (_instance = new QueueInfo());
            }
        }

        private QueueListModel _queues;

        /// <summary>
        /// Queues Model
        /// </summary>
        public QueueListModel Queues
        {
             get
            {
                // Built on first access, so every later read on the same instance returns the same
                // list model; Templates works the same way.
                return _queues ?? (_queues = new QueueListModel());
            }
        }

        private TemplateListModel _templates;

        /// <summary>
        /// Templates Model
        /// </summary>
        public TemplateListModel Templates
        {
            get
            {
                return _templates ?? (_templates = new TemplateListModel());
            }
        }
    }
}
