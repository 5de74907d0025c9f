/*
 * Models a managed object named by a validated window name, with read-only timing and ownership
 * fields. It follows the same XML round trip as its sibling types. LoadFromXml copies attributes
 * into fields or xtraProperty and recurses into child elements through ClassFactory. WriteXml
 * writes the attributes alphabetically, filtered by WriteXmlOption and, for Dirty writes, by bits
 * in dirtyMask0. Only MarkDirty and the WindowName setter raise those bits in this class.
 */
namespace Calranex.Aci
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Xml;

	public class TrigTriggeredWindow : ManagedObject
	{
		public TrigTriggeredWindow()
		{
		}

		public TrigTriggeredWindow(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// 31 raises every bit: 1 dn, 2 rn, 4 status, 8 extra properties and 16 windowName.
		/// </summary>
		public override void MarkDirty()
		{
			this.dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}

		public string LastRun
		{
			get
			{
				return this.lastRun;
			}
		}

		public string LcOwn
		{
			get
			{
				return this.lcOwn;
			}
		}

		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}

		public ushort Uid
		{
			get
			{
				return this.uid;
			}
		}

		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,16}$")]
		public string WindowName
		{
			get
			{
				return this.windowName;
			}

			set
			{
				// Validation runs before any state changes, so a rejected name throws
				// ValidationException and leaves the field and the dirty bits unchanged.
				// "daily-01" passes, while a 17-character name or one containing a space fails.
				// RegularExpressionAttribute treats null and empty values as valid.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null)
					{
						MemberName = "WindowName"
					});
				this.dirtyMask0 |= FLD_MASK0_WINDOWNAME;
				this.windowName = value;
			}
		}

		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase)mo);
		}

		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			this.WriteXml(w, "trigTriggeredWindow", option);
		}

		/// <summary>
		/// A Dirty write includes windowName only after the setter has raised bit 16. childAction,
		/// lastRun, lcOwn, modTs and uid appear only in a full write.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}

			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1U) != 0)
			{
				w.WriteAttributeString("dn", this.dn);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lastRun", this.lastRun);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", this.modTs);
			}

			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2U) != 0)
			{
				// An empty rn falls back to the last slash-separated segment of dn outside square
				// brackets; "uni/wintrig-nightly" gives "wintrig-nightly".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}

			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4U) != 0)
			{
				w.WriteAttributeString("status", this.status);
			}

			// Skipped when uid failed to parse on load, because its raw text is then written from
			// xtraProperty.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
			{
				w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
			}

			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_WINDOWNAME) != 0)
			{
				w.WriteAttributeString("windowName", this.windowName);
			}

			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8U) != 0)
			{
				foreach (var p in this.xtraProperty.Keys)
				{
					w.WriteAttributeString(Utils.FirstCharLower(p), this.xtraProperty[p]);
				}
			}

			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			// Captured while the reader is still on the element node, before attribute navigation
			// moves it.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name.ToString())
					{
						case "childAction":
							this.childAction = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "lastRun":
							this.lastRun = r.Value;
							break;
						case "lcOwn":
							this.lcOwn = r.Value;
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "rn":
							// Depends on dn having been read earlier in the attribute list.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "uid":
							this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "windowName":
							// Loading assigns the field directly, so a name read from XML bypasses
							// the setter's validation and raises no dirty bit.
							this.windowName = r.Value;
							break;
						default:
							// Unknown attributes are stored with their first letter raised. A key
							// already present makes Add throw, and the catch below overwrites the
							// value.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name.ToString()), r.Value);
							break;
					}
				}
				catch (Exception)
				{
					xtraProperty[Utils.FirstCharUpper(r.Name.ToString())] = r.Value;
				}
			}

			if (isEmptyElement)
			{
				return;
			}

			// Stops at the first EndElement, which closes this element because each child consumes
			// its own subtree. Non-element nodes are skipped.
			while (r.Read())
			{
				if (r.NodeType == System.Xml.XmlNodeType.EndElement)
				{
					break;
				}

				if (r.NodeType != System.Xml.XmlNodeType.Element)
				{
					continue;
				}

				AciBase _ChildMo = ClassFactory.CreateObject(r.Name.ToString());
				child.Add(_ChildMo);
				_ChildMo.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn()
		{
			// "nightly" gives "wintrig-nightly". A null windowName gives "wintrig-", since
			// string.Format writes null as empty.
			return string.Format("wintrig-{0}", this.windowName);
		}

		public string MakePDn()
		{
			return string.Format("None");
		}

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]
		{
		}, new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta LastRunMeta = new AciPropertyMeta("LastRun", "lastRun", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]
		{
		}, new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"defaultValue",
			"implicit",
			"local",
			"policy",
			"replica",
			"resolveOnBehalf"
		}, new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]
		{
			"defaultValue",
			"never"
		}, new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]
		{
		}, new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]
		{
		}, new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
		}, new string[]
		{
			"0-4294967295"
		});

		/// <summary>
		/// Carries the same character pattern as the property's attribute, without anchors, and
		/// marks windowName as the Naming property.
		/// </summary>
		public static readonly AciPropertyMeta WindowNameMeta = new AciPropertyMeta("WindowName", "windowName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,16}", new string[]
		{
		}, new string[]
		{
			"0-4294967295"
		});

		public static readonly AciMoMeta Meta = new AciMoMeta("TrigTriggeredWindow", "trigTriggeredWindow", "wintrig-{windowName}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]
		{
		}, new string[]
		{
			"admin"
		}, new AciPropertyMeta[]
		{
		DnMeta, LastRunMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, UidMeta, WindowNameMeta
		});

		public static string[] AccessPrivilege = { "admin" };

		private const uint FLD_MASK0 = 31;

		/// <summary>
		/// The dirty bit that the WindowName setter raises and that WriteXml tests for windowName.
		/// </summary>
		private const uint FLD_MASK0_WINDOWNAME = 16;

		private string childAction;

		private string lastRun;

		private string lcOwn;

		private string modTs;

		private ushort uid;

		private string windowName;

		private static Dictionary<string, int> propertyIndex;
	}
}
