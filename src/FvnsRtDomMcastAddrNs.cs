/*
 * Models one fvnsRtDomMcastAddrNs managed object. Its state is five private strings plus the
 * inherited dn, rn and status, readable through getters but set only by construction or XML
 * loading. LoadFromXml moves the element's attributes into those fields or into xtraProperty, then
 * builds nested elements as children through ClassFactory. WriteXml reverses this, writing the
 * attributes in a fixed order and then delegating to the children. MakeRn names the object from
 * tDn.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Aci
{
	///<summary>
	/// Definitions for class FvnsRtDomMcastAddrNs
	///</summary>
	public class FvnsRtDomMcastAddrNs : ManagedObject
	{
		private string childAction;

		private string lcOwn;

		private string modTs;

		private string tCl;

		/// <summary>
		/// Supplies the bracketed part of the relative name built by MakeRn. TDnMeta is the one
		/// meta here with Naming access.
		/// </summary>
		private string tDn;

		/// <summary>
		/// MarkDirty copies this value, the four low bits, into dirtyMask0.
		/// </summary>
		private const UInt32 FLD_MASK0 = 0xfu;

		/// <summary>
		///List of users who have right privilege to this managed object.
		///</summary>
		public static string[] AccessPrivilege = new string[] { "access-connectivity-l1", "access-connectivity-l2", "admin" };

		public FvnsRtDomMcastAddrNs()
		: base()
		{
		}

		/// <summary>
		/// Attaches to pMo in both directions; passing null throws because pMo is dereferenced.
		/// </summary>
		public FvnsRtDomMcastAddrNs(ManagedObject pMo)
		: base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public FvnsRtDomMcastAddrNs(ManagedObject pMo, string tDn)
		: base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			// tDn is set after attachment, so pMo.AddManagedObject sees this object while its
			// MakeRn value is still "rtvmmDomMcastAddrNs-[]".
			this.tDn = tDn;
		}

		/// <exclude/>
		public override void MarkDirty()
		{
			// Overwrites the mask outright rather than adding bits to it.
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}

		public string LcOwn
		{
			get
			{
				return lcOwn;
			}
		}

		public string ModTs
		{
			get
			{
				return modTs;
			}
		}

		public string TCl
		{
			get
			{
				return tCl;
			}
		}

		public string TDn
		{
			get
			{
				return tDn;
			}
		}

		/// <summary>
		///Add child MO to this MO
		///</summary>
		public void AddChild(ManagedObject mo)
		{
			// Unlike the constructors that take a parent, this leaves the added object's parent
			// unset and only appends to the inherited child list.
			this.child.Add(mo);
		}

		/// <exclude/>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "fvnsRtDomMcastAddrNs", option);
		}

		/// <exclude/>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode, a clean object returns before the start tag is written, so neither
			// this element nor its children appear.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				// skip write
				return;
			}
			w.WriteStartElement(localName);
			// Attributes appear only in All mode, so a dirty object written in Dirty mode becomes
			// a bare element wrapping its children.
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
				// A blank rn falls back to dn with everything up to its last slash outside
				// brackets removed. Slashes inside [ ] are not cut points: dn
				// "uni/a/rtvmmDomMcastAddrNs-[uni/b]" gives "rtvmmDomMcastAddrNs-[uni/b]". A dn
				// with no such slash is written unchanged.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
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
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <exclude/>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// This must be read first: after MoveToNextAttribute the reader is on an attribute,
			// where IsEmptyElement reads false.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				switch (r.Name)
				{
					case "childAction":
						try
						{
							this.childAction = r.Value;
						}
						catch
						{
							// If storing the value throws, the raw text goes to xtraProperty
							// instead, keyed by Utils.FirstCharUpper of the attribute name. Each
							// named case repeats this pattern.
							this.xtraProperty[Utils.FirstCharUpper("childAction")] = r.Value;
						}
						break;

					case "dn":
						try
						{
							this.dn = r.Value;
						}
						catch
						{
							this.xtraProperty[Utils.FirstCharUpper("dn")] = r.Value;
						}
						break;

					case "lcOwn":
						try
						{
							this.lcOwn = r.Value;
						}
						catch
						{
							this.xtraProperty[Utils.FirstCharUpper("lcOwn")] = r.Value;
						}
						break;

					case "modTs":
						try
						{
							this.modTs = r.Value;
						}
						catch
						{
							this.xtraProperty[Utils.FirstCharUpper("modTs")] = r.Value;
						}
						break;

					case "rn":
						try
						{
							// The dn fallback works only if dn was read earlier in the attribute
							// order. An rn="" that precedes dn stays empty.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						}
						catch
						{
							this.xtraProperty[Utils.FirstCharUpper("rn")] = r.Value;
						}
						break;

					case "status":
						try
						{
							this.status = r.Value;
						}
						catch
						{
							this.xtraProperty[Utils.FirstCharUpper("status")] = r.Value;
						}
						break;

					case "tCl":
						try
						{
							this.tCl = r.Value;
						}
						catch
						{
							this.xtraProperty[Utils.FirstCharUpper("tCl")] = r.Value;
						}
						break;

					case "tDn":
						try
						{
							this.tDn = r.Value;
						}
						catch
						{
							this.xtraProperty[Utils.FirstCharUpper("tDn")] = r.Value;
						}
						break;

					default:
						// Unrecognised attributes are kept in xtraProperty rather than dropped.
						this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
						break;
				}
			}

			if (isEmpty)
			{
				return;
			}
			// This loop is reached only for non-empty elements. It reads until an end tag is met
			// or the input runs out, skipping non-element nodes.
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
				// ClassFactory picks the child's type from the element name. The child then reads
				// its own subtree from the shared reader.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}

			return;
		}

		/// <exclude/>
		public override string MakeRn()
		{
			// With tDn "uni/b" the result is "rtvmmDomMcastAddrNs-[uni/b]", matching the rn
			// pattern in Meta.
			return string.Format("rtvmmDomMcastAddrNs-[{0}]", this.tDn);
		}

		/// <exclude/>
		public string MakePDn()
		{
			return string.Format("None");
		}

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vmmDomP" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });

		/// <summary>
		/// This is the class-level meta: OutputOnly access, the rn pattern that MakeRn follows, the
		/// same privilege list as AccessPrivilege, and the seven property metas.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FvnsRtDomMcastAddrNs", "fvnsRtDomMcastAddrNs", "rtvmmDomMcastAddrNs-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-connectivity-l1", "access-connectivity-l2", "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
	}
}
