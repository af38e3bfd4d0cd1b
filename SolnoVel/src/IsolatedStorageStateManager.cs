/*
 * Keeps a string key/value map in memory and saves it as an XML file in the machine-wide isolated
 * store for the assembly. Initialize fixes the file name and either writes an empty file when none
 * exists or loads the existing one. Get, InsertOrUpdate and Remove touch memory only, so changes
 * reach disk only when CommitChanges rewrites the whole file. Failures are logged and reported as
 * false rather than thrown, except for an empty state name.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.IsolatedStorage;
using System.Reflection;
using System.Xml;

namespace SolnoVel
{
	internal class IsolatedStorageStateManager
	{
		private readonly Dictionary<string, string> state = new Dictionary<string, string>();
		private string stateName;

		public virtual bool Initialize(string stateName)
		{
			if (string.IsNullOrEmpty(stateName))
			{
				throw new Exception("State name is null or empty.");
			}
			this.stateName = stateName;
			if (GetStorageFile().FileExists(stateName) == false)
			{
				return CommitChanges(stateName);
			}
			return LoadState();
		}

		/// <summary>
		/// Calls to this are dropped unless DEBUG is defined. It reads a private field of the
		/// stream by reflection to log the store's physical path.
		/// </summary>
		[Conditional("DEBUG")]
		private void ShowFile()
		{
			try
			{
				using (var storageFile = GetStorageFile())
				{
					using (var fileStream = new IsolatedStorageFileStream(stateName, FileMode.Open, storageFile))
					{
						using (var writer = new StreamWriter(fileStream))
						{
							var fieldInfo = fileStream.GetType().GetField("m_FullPath", BindingFlags.NonPublic | BindingFlags.Instance);
							Log.Add(fieldInfo.GetValue(fileStream).ToString());
						}
					}
				}
			}
			catch (FileNotFoundException ex)
			{
				Log.Add(ex.StackTrace);
			}
			catch (Exception ex)
			{
				Log.Add(ex.StackTrace);
			}
		}

		/// <summary>
		/// Reads each child of the first State element, taking the Key attribute as the key and the
		/// text as the value. Later duplicates overwrite earlier ones, and entries already in
		/// memory are kept.
		/// </summary>
		private bool LoadState()
		{
			try
			{
				using (var file = GetStorageFile())
				{
					using (var stream = new IsolatedStorageFileStream(stateName, FileMode.Open, file))
					{
						using (var reader = XmlReader.Create(stream))
						{
							if (reader.ReadToFollowing("State"))
							{
								var depth = reader.Depth;
								// Steps past the State start tag. ReadElementContentAsString then
								// moves to the next sibling, until the reader climbs back to
								// State's depth.
								reader.Read();
								while (reader.Depth > depth)
								{
									var key = reader.GetAttribute("Key");
									var value = reader.ReadElementContentAsString();
									state[key] = value;
								}
							}
						}
					}
				}
				return true;
			}
			catch (FileNotFoundException ex)
			{
				Log.Add(ex.StackTrace);
				CommitChanges(stateName);
				return true;
			}
			catch (Exception ex)
			{
				Log.Add(ex.StackTrace);
				return false;
			}
		}

		public virtual bool CommitChanges(string stateName)
		{
			// A null name keeps the previous one. FileMode.Create truncates, so the file always
			// mirrors the in-memory map exactly.
			this.stateName = stateName ?? this.stateName;
			try
			{
				using (var file = GetStorageFile())
				{
					using (var stream = new IsolatedStorageFileStream(this.stateName, FileMode.Create, file))
					{
						using (var writer = XmlWriter.Create(stream))
						{
							writer.WriteStartDocument();
							writer.WriteStartElement("State");
							foreach (var keyValuePair in state)
							{
								writer.WriteStartElement("Item");
								writer.WriteAttributeString("Key", keyValuePair.Key);
								writer.WriteString(keyValuePair.Value);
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
				Log.Add(ex.StackTrace);
				return false;
			}
		}

		protected IsolatedStorageFile GetStorageFile()
		{
			return IsolatedStorageFile.GetMachineStoreForAssembly();
		}

		public virtual void InsertOrUpdate(string key, string value)
		{
			state[key] = value;
		}

		public virtual string Get(string key)
		{
			string value;
			// A missing key yields null, which IsoLicenseManager uses to detect the first run.
			state.TryGetValue(key, out value);
			return value;
		}

		public virtual bool Remove(string key)
		{
			return state.Remove(key);
		}
	}
}
