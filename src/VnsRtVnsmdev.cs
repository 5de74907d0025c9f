/*
 * Reads and writes one relation object as XML. LoadFromXml takes the private string fields and the
 * inherited dn, rn and status from attributes and creates nested objects through ClassFactory;
 * WriteXml emits those attributes again and then the nested objects. tDn, supplied by the
 * three-argument constructor or by loading, is the only input to MakeRn, which follows the naming
 * pattern held in Meta. The static property metas describe each attribute and are collected into
 * Meta along with the access privileges. Any attribute without a field ends up in xtraProperty
 * under its name with the first letter upper-cased.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;
using System.Web;
using System.Xml.Serialization;
using System.Net.Sockets;
using Microsoft.CSharp.RuntimeBinder;
using Calranex.Aci;

namespace Calranex.Aci
{
	public class VnsRtVnsmdev: ManagedObject
	{
		static Dictionary<string,int> attributeIndex;
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string tCl;
		private string tDn;
		/// <summary>
		/// Four low bits set; MarkDirty copies the whole value into dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 0xfu;
		#region constructors

		public VnsRtVnsmdev()
		{
			// default constructor
		}
		/// <summary>
		/// Registers in both directions: this object records pMo as its parent and pMo adds it as a
		/// child, so a null pMo throws when AddManagedObject is called.
		/// </summary>
		public VnsRtVnsmdev(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Links to the parent as above and also stores tDn, the value MakeRn formats into the
		/// relative name.
		/// </summary>
		public VnsRtVnsmdev (ManagedObject pMo, string tDn)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
		}
		#endregion
		#region dirty mask
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		#endregion
		#region properties

		protected internal string ChildAction { get{ return childAction;} }
		public string LcOwn { get{ return lcOwn;} }
		public string ModTs { get{ return modTs;} }
		public string TCl { get{ return tCl;} }
		public string TDn { get{ return tDn;} }
		#endregion
		#region operations

		/// <summary>
		/// Only appends to child; the parent link that the constructors set up is not made for mo.
		/// </summary>
		public void AddChild( ManagedObject mo)
		{
			child.Add(mo);
		}
		#endregion

		#region write to xml stream
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
			WriteXml(w,"vnsRtVnsmdev",option);
		}

		/// <summary>
		/// With Dirty and IsDirty false, the method returns before writing anything. Each attribute
		/// is guarded by All, so a dirty object under Dirty, or any option other than All, produces
		/// a bare element that holds only its children.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && ! IsDirty())
				return;
			//write header
			w.WriteStartElement(localName);
			//write attributes
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction",childAction);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn",dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn",lcOwn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs",modTs);
			}
			if (option == WriteXmlOption.All)
			{
				// When rn is empty but dn is set, the last segment of dn is written, so
				// "a/b/rtpolVnsmdev-[x]" gives "rtpolVnsmdev-[x]".
				w.WriteAttributeString("rn",!string.IsNullOrEmpty(rn) || string.IsNullOrEmpty(dn) ?rn:Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status",status);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tCl",tCl);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tDn",tDn);
			}
			// childWriteXml receives the same option and runs before the end tag, so the children
			// are nested inside this element.
			childWriteXml(w,option);
			w.WriteEndElement();
		}
		#endregion
		#region loadfrom xml stream
		/// <summary>
		/// Expects r to be positioned on this element's start tag.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// This must be captured first, because IsEmptyElement is false while the reader is on
			// an attribute. A self-closing element read later would wrongly enter the child loop.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				string locale = r.Name;
				try {
					switch (locale) 
					{
					case "childAction":
						childAction = r.Value;
						break;
					case "dn":
						dn = r.Value;
						break;
					case "lcOwn":
						lcOwn = r.Value;
						break;
					case "modTs":
						modTs = r.Value;
						break;
					case "rn":
						// An empty rn is filled from dn only if dn was already seen earlier in
						// this loop, so attribute order decides whether derivation happens.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						status = r.Value;
						break;
					case "tCl":
						tCl = r.Value;
						break;
					case "tDn":
						tDn = r.Value;
						break;
					default:
						// If Add fails, for example on a repeated name, the catch below writes the
						// value through the indexer, so the later value replaces the earlier one.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				} catch {
					// Any failure while storing a known attribute falls back to xtraProperty.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmptyElement) return;
			// Reads content until the first end element at this level. Each element found is
			// created by ClassFactory, added to child, and then loads its own subtree with the
			// same handle; text and other non-element nodes are skipped.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					return;
			
				if (r.NodeType != XmlNodeType.Element)
					continue;

				AciBase aciObj = ClassFactory.CreateObject(r.Name);
				child.Add((AciBase)aciObj);
				aciObj.LoadFromXml(r,Acihandle);
			}
		}
		#endregion

		#region dn/rn methods
		/// <summary>
		/// For tDn "x" this gives "rtpolVnsmdev-[x]", the same shape as the pattern in Meta; a null
		/// tDn gives "rtpolVnsmdev-[]".
		/// </summary>
		public override string MakeRn()
		{
			string rn = String.Format("rtpolVnsmdev-[{0}]", tDn);
			return rn;
		}
		/// <summary>
		/// Returns the literal "None" and reads no field.
		/// </summary>
		public string MakePDn()
		{
			string rn = String.Format("None");
			return rn;
		}
		#endregion
		// <summary>Properties
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
			"Dn",
			"dn",
			typeof (string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0,
			0x100,
			null,
			new string[]{},
			new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
			"LcOwn",
			"lcOwn",
			typeof (string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},
			new string[]{"0-4294967295"});
		/// <summary>
		/// The pattern accepts year-month-day, then T, then hours:minutes:seconds, with an optional
		/// three-digit fraction and an optional +hh:mm offset.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
			"ModTs",
			"modTs",
			typeof (string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
			new string[]{"defaultValue","never"},
			new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
			"Rn",
			"rn",
			typeof (string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0,
			0x100,
			null,
			new string[]{},
			new string[]{"0-4294967295"});
		/// <summary>
		/// Status is the only ReadWrite property in this class. Its pattern allows up to three
		/// comma-separated words from created, modified and deleted.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
			"Status",
			"status",
			typeof (string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null,
			null,
			"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
			new string[]{},
			new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
			"TCl",
			"tCl",
			typeof (string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[]{"defaultValue","polDefRelnHolder","unspecified"},
			new string[]{"0-4294967295"});
		/// <summary>
		/// Naming access fits tDn being the sole value inside MakeRn.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
			"TDn",
			"tDn",
			typeof (string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.Naming,
			0,
			0x100,
			null,
			new string[]{},
			new string[]{"0-4294967295"});
		/// <summary>
		/// These privileges repeat the array passed to Meta below; the two arrays are separate, so
		/// both must be edited together.
		/// </summary>
		public static string[] AccessPrivilege =  {"access-connectivity-l1","admin"};
		/// <summary>
		/// Gathers all seven property metas. childAction is loaded and written but is not among
		/// them.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
			"VnsRtVnsmdev",
			"vnsRtVnsmdev",
			"rtpolVnsmdev-{[TDn]}",
			_VersionMeta.Version102j,
			AciMoMeta.AccessType.OutputOnly,
			new string[]{},
			new string[] { "access-connectivity-l1","admin"},
			new AciPropertyMeta[]{
			DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta});
	}
}
