/*
 * Stores, per feature ID, whether the feature is enabled, its display name and a comment, in three
 * dictionaries filled separately through the setters, which raise no change notifications.
 */
using System.Collections.Generic;

namespace VELDEVAN.Foundation.States
{
	public class FeatureState : NotificationObject
	{
		Dictionary<string, bool> _validations = new Dictionary<string, bool>();
		Dictionary<string, string> _names = new Dictionary<string, string>();
		Dictionary<string, string> _comments = new Dictionary<string, string>();

		public bool ContainsKey(string type)
		{
			return _validations.ContainsKey(type);
		}

		/// <summary>
		/// Lists only IDs that have a validation entry; a name or comment set on its own does not
		/// add an ID.
		/// </summary>
		public System.Collections.Generic.IEnumerable<string> Keys
		{
			get
			{
				return _validations.Keys;
			}
		}

		public bool GetValidation(string key)
		{
			// Unknown keys count as disabled.
			return _validations.ContainsKey(key) && _validations[key];
		}

		public void SetValidation(string key, bool valid)
		{
			_validations[key] = valid;
		}

		public string GetName(string key)
		{
			if (_names.ContainsKey(key))
			{
				return _names[key];
			}
			else
			{
				// Placeholder for any ID without a name; GetComment likewise falls back to
				// "T.B.D.".
				return "No exists";
			}
		}

		public void SetName(string key, string name)
		{
			_names[key] = name;
		}

		public string GetComment(string key)
		{
			if (_comments.ContainsKey(key))
			{
				return _comments[key];
			}
			else
			{
				return "T.B.D.";
			}
		}

		public void SetComment(string key, string name)
		{
			_comments[key] = name;
		}

		public void Initialize()
		{
			_validations.Clear();
			_names.Clear();
			_comments.Clear();
		}
	}
}
