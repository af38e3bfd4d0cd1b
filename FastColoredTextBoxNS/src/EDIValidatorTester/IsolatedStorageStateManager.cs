/*
 * Keeps string key/value pairs in memory and stores them as an XML file in the machine-scoped
 * isolated store of the assembly. Initialize must run first: it records the file name, then either
 * creates the file from the current dictionary or loads the existing file into it. InsertOrUpdate,
 * Get and Remove touch only the dictionary; nothing reaches disk until CommitChanges rewrites the
 * whole file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.IsolatedStorage;
using System.Reflection;
using System.Xml;

namespace EDIValidatorTester
{
	/// <summary>
	/// Equivalent to the user.config file used by the system setting data management system. 
	/// </summary>
	internal class IsolatedStorageStateManager
	{
		private string stateName;
		private readonly Dictionary<string, string> state = new Dictionary<string, string>();
		public virtual bool Initialize(string stateName)
		{
			if (String.IsNullOrEmpty(stateName))
			{
				throw new Exception("State name is null or empty.");
			}

			this.stateName = stateName;

			if (!GetStorageFile().FileExists(stateName))
			{
				// With no file yet, the current and possibly empty dictionary is written so later
				// loads find a file.
				return this.CommitChanges(stateName);
			}

			return LoadState();
		}

		[Conditional("DEBUG")]
		private void ShowFile()
		{
			try
			{
				using (var store = GetStorageFile())
				{
					using (var stream = new IsolatedStorageFileStream(stateName, FileMode.Open, store))
					{
						using (var reader = new StreamWriter(stream))
						{
							var fullPath = stream.GetType().GetField("m_FullPath", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(stream).ToString();
						}
					}
				}
			}
			catch (FileNotFoundException)
			{
			}
			catch (Exception ex)
			{
			}
		}

		private bool LoadState()
		{
			try
			{
				using (var store = GetStorageFile())
				{
					using (var stream = new IsolatedStorageFileStream(stateName, FileMode.Open, store))
					{
						using (var reader = XmlReader.Create(stream))
						{
							if (reader.ReadToFollowing("State"))
							{
								var parentDepth = reader.Depth;

								reader.Read();

								// Each pass consumes one Item element, and
								// ReadElementContentAsString moves to the next sibling, so the
								// loop stops at the closing State tag; for example, an Item with
								// Key "a" and text "1" gives state["a"] = "1".
								while (reader.Depth > parentDepth)
								{
									var key = reader.GetAttribute("Key");
									var value = reader.ReadElementContentAsString();
									// Loaded pairs merge into the existing dictionary, and a
									// repeated key keeps the last value read.
									state[key] = value;
								}
							}
						}
					}
				}
				return true;
			}
			catch (FileNotFoundException)
			{
				// A file gone since Initialize checked for it is recreated from memory and still
				// counts as success.
				this.CommitChanges(stateName);
				return true;
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		public virtual bool CommitChanges(string stateName)
		{
			// Passing null keeps the name set by Initialize.
			this.stateName = stateName ?? this.stateName;

			try
			{
				using (var store = GetStorageFile())
				{
					// FileMode.Create truncates, so the file holds exactly the current dictionary.
					using (var stream = new IsolatedStorageFileStream(this.stateName, FileMode.Create, store))
					{
						using (var writer = XmlWriter.Create(stream))
						{
							writer.WriteStartDocument();
							writer.WriteStartElement("State");

							foreach (var item in state)
							{
								writer.WriteStartElement("Item");
								writer.WriteAttributeString("Key", item.Key);
								writer.WriteString(item.Value);
								writer.WriteEndElement();

							}

							writer.WriteEndDocument();
						}
					}
				}
				return true;
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		protected IsolatedStorageFile GetStorageFile()
		{
			var IF_SM = IsolatedStorageFile.GetMachineStoreForAssembly();
			return IF_SM;
		}

		public virtual void InsertOrUpdate(string key, string value)
		{
			state[key] = value;
		}

		public virtual string Get(string key)
		{
			string value;

			// A missing key leaves value null, which is returned.
			state.TryGetValue(key, out value);

			return value;
		}

		public virtual bool Remove(string key)
		{
			return state.Remove(key);
		}
	}
}
