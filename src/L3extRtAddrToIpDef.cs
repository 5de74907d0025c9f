/*
 * Represents an l3extRtAddrToIpDef managed object and converts it between XML and fields.
 * LoadFromXml fills seven known attributes, puts unknown or failing ones into xtraProperty, and
 * builds nested children through ClassFactory. Every attribute WriteXml emits requires
 * WriteXmlOption.All, and the class has no setters, so in other modes only the element and its
 * children are written. Entries in xtraProperty are kept, but WriteXml does not emit them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
	/// <summary>
	/// All fields are read-only from outside and are set only by LoadFromXml.
	/// </summary>
	public class L3extRtAddrToIpDef : ManagedObject
	{
		// @summary
		// Constructor definition
		public L3extRtAddrToIpDef()
		{
		}

		// @summary
		// Constructor definition
		// @param pMo--- parent managed object
		public L3extRtAddrToIpDef(ManagedObject pMo)
		{
			// The parent link is set first, and then the object is added to pMo. A null pMo fails
			// no later than the AddManagedObject call.
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		// @summary
		// Sets any update flags needed based on the current object property changes
		public override void MarkDirty()
		{
			// Sets the four bits of 0xF. WriteXml below tests no individual bits, so the mask
			// affects output only through IsDirty.
			this.dirtyMask0 = L3extRtAddrToIpDef.FLD_MASK0;
		}

		// @summary
		// this method is used to add a child object
		// @param mo--- ManagedObject class instance
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}

		// @summary
		// this method is used to write the class object as xml
		// @param w--- xml writer
		// @param localName--- local class name
		// @param option--- flag to remove the class related property.
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Delegates with the element-name literal that Meta also holds.
			this.WriteXml(w, "l3kubDhJgdzYfXgAin", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode a clean object writes nothing. A dirty one writes an element with no
			// attributes, because every attribute below requires All.
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", this.dn);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", this.modTs);
			}

			if (option == WriteXmlOption.All)
			{
                // Same rn fallback as on load. For dn "uni/tn-t1/ext-[a/b]" with no stored rn,
                // "ext-[a/b]" is written, because the slash inside the brackets is ignored.
                if (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn))
                {
				    w.WriteAttributeString("rn", Regex.Replace(this.dn ?? "", @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
                }
                else {
				    w.WriteAttributeString("rn", this.rn);
                }
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", this.status);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tCl", this.tCl);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tDn", this.tDn);
			}

			// Children always follow the attributes, whatever the option.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		// @summary
		// this method is used to load xml object as class type
		// @param r--- xml reader object, Acihandle--- access handle
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before the attribute loop moves the reader, because IsEmptyElement is false on
			// attribute nodes. It decides whether child content is read below.
			bool isEmptyElement = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "childAction":
							{
								this.childAction = r.Value;
								break;
							}

						case "dn":
							{
								this.dn = r.Value;
								break;
							}

						case "lcOwn":
							{
								this.lcOwn = r.Value;
								break;
							}

						case "modTs":
							{
								this.modTs = r.Value;
								break;
							}

						case "rn":
							{
                                // The derivation depends on dn having been read earlier in the
                                // same element; otherwise the empty value is kept.
                                if (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn))
                                {
								    this.rn = Regex.Replace(this.dn ?? "", @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                                }
                                else {
								    this.rn = r.Value;
                                }
								break;
							}

						case "status":
							{
								this.status = r.Value;
								break;
							}

						case "tCl":
							{
								this.tCl = r.Value;
								break;
							}

						case "tDn":
							{
								this.tDn = r.Value;
								break;
							}

						default:
							{
								// Add throws when the key already exists, and the catch then
								// replaces the entry. Unknown attributes are kept here, but
								// WriteXml does not write xtraProperty back out.
								this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
								break;
							}
					}

				}
				catch
				{
					// Catches every exception from the switch, so loading continues with the next
					// attribute.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			if (isEmptyElement)
			{
				return;
			}
			// Stops at the first end tag, which is this element's own as long as each child read
			// its whole subtree.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}

				// Creates each child from its element name, attaches it, and then loads it with
				// the same handle.
				AciBase child1 = (AciBase)(ClassFactory.CreateObject(r.Name));
				this.child.Add(child1);
				child1.LoadFromXml(r, Acihandle);
			}
			return;
		}

		public string MakePDn()
		{
			// Returns the fixed text "None".
			return string.Format("None"); }

		//Property Name should match with that of the class properties.

		public static string[] AccessPrivilege =
		{
			"admin"
		};

		public static readonly AciPropertyMeta DnMeta =
		new AciPropertyMeta("Dn",
							"dn",
							typeof(string),
							_VersionMeta.Version102m,
							AciPropertyMeta.AccessType.ReadOnly,
							(uint)0,
							(uint)256,
							null,
							new string[0],
							new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta LcOwnMeta =
		new AciPropertyMeta("LcOwn",
							"lcOwn",
							typeof(string),
							_VersionMeta.Version102m,
							AciPropertyMeta.AccessType.ReadOnly,
							null, null, null,
							new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
							new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta ModTsMeta =
		new AciPropertyMeta("ModTs",
							"modTs",
							typeof(string),
							_VersionMeta.Version102m,
							AciPropertyMeta.AccessType.ReadOnly,
							null, null,
							@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
							new string[] { "defaultValue", "never" },
							new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RnMeta =
		new AciPropertyMeta("Rn",
							"rn",
							typeof(string),
							_VersionMeta.Version102m,
							AciPropertyMeta.AccessType.ReadOnly,
							(uint)0,
							(uint)256,
							null,
							new string[0],
							new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta StatusMeta =
		new AciPropertyMeta("Status",
							"status",
							typeof(string),
							_VersionMeta.Version102m,
							AciPropertyMeta.AccessType.ReadWrite,
							null, null,
							@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
							new string[0],
							new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TClMeta =
		new AciPropertyMeta("TCl",
							"tCl",
							typeof(string),
							_VersionMeta.Version102m,
							AciPropertyMeta.AccessType.ReadOnly,
							null, null, null,
							new string[] { "defaultValue", "ipAddr", "ipv4Addr", "ipv6Addr", "unspecified" },
							new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TDnMeta =
		new AciPropertyMeta("TDn",
							"tDn",
							typeof(string),
							_VersionMeta.Version102m,
							AciPropertyMeta.AccessType.ReadOnly,
							(uint)0,
							(uint)256,
							null,
							new string[0],
							new string[] { "0-4294967295" });

		/// <summary>
		/// Marked OutputOnly, with an empty name array and the single privilege "admin", the same
		/// as AccessPrivilege.
		/// </summary>
		public static readonly AciMoMeta Meta =
		new AciMoMeta("L3extRtAddrToIpDef",
					  "l3kubDhJgdzYfXgAin", // l3extRtAddrToIpDef
					  "rtaddrToIpDef", // rtaddrToIpDef
					  _VersionMeta.Version102m,
					  AciMoMeta.AccessType.OutputOnly,
		              new string[] { },
					  new string[] { "admin" },
					  new AciPropertyMeta[]{
										DnMeta,
										LcOwnMeta,
										ModTsMeta,
										RnMeta,
										StatusMeta,
										TClMeta,
										TDnMeta
								});

		private string childAction;
		private string lcOwn;
		private string modTs;
		private string tCl;
		private string tDn;
		private static Dictionary<string, int> propertyIndex;

#pragma warning disable 0169

		/// <summary>
		/// Visible only to derived classes and to code in the same assembly.
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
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

		public string TCl
		{
			get
			{
				return this.tCl;
			}
		}

		public string TDn
		{
			get
			{
				return this.tDn;
			}
		}

		/// <summary>
		/// 0xF covers bits 1, 2, 4 and 8; MarkDirty assigns the whole mask at once.
		/// </summary>
		private const uint FLD_MASK0 = 15; // 0xF
	}
}
