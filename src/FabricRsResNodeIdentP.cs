/*
 * Maps one fabricRsResNodeIdentP element to a C# object and back, with static metadata describing
 * each attribute it carries. LoadFromXml copies recognised attributes into private fields and
 * parks unknown ones in xtraProperty. It then walks the nested elements, creating each through
 * ClassFactory and letting it load itself with the same handle. WriteXml does the reverse,
 * emitting attributes only for WriteXmlOption.All and passing nested objects to childWriteXml. The
 * parent constructor and AddChild attach objects to the tree, and MakePDn returns a fixed parent
 * path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Text.RegularExpressions;


namespace Calranex.Aci
{
    /// <summary>
    /// The fields declared here have getters only, so their values come from LoadFromXml rather
    /// than from callers.
    /// </summary>
    public class FabricRsResNodeIdentP : ManagedObject
    {
        #region FabricRsResNodeIdentP metadata

        public static string[] AccessPrivilege = new string[] { "admin", };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { @"0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { @"0-4294967295" });

        /// <summary>
        /// The pattern takes a four-digit year, month 01-12, day 00-31, a 'T', hour 00-23, minutes
        /// and seconds, then an optional three-digit fraction and an optional '+hh:mm' offset;
        /// "never" is listed beside it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { @"0-4294967295" });

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { @"0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { @"0-4294967295" });

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { @"0-4294967295" });

        /// <summary>
        /// The pattern allows up to three of created, modified and deleted joined by commas, such
        /// as "created,deleted"; Status and TDn are the only ReadWrite metas in this class.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { @"0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fabricNodeIdentP", "unspecified" }, new string[] { @"0-4294967295" });

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { @"0-4294967295" });

        /// <summary>
        /// Binds the class name, the XML element name and "rsresNodeIdentP" to all twelve property
        /// metas; the first string array is empty here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsResNodeIdentP", "fabricRsResNodeIdentP", "rsresNodeIdentP", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { },
                                                                new string[] { "admin", },
                                                                new AciPropertyMeta[]
			{  DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });
		
		#endregion

		#region Property fields

		/// <summary>
		/// childAction is read and written like the other attributes but has no AciPropertyMeta of
		/// its own, and is exposed only as protected internal.
		/// </summary>
		private string childAction;
		
		
		private string forceResolve;
		
		
		private string lcOwn;
		
		
		private string modTs;
		
		
		private string rType;
		
		
		private string state;
		
		
		private string stateQual;
		
		
		private string tCl;
		
		
		private string tDn;
		
		
		private string tType;
		
		
		#endregion

		#region constructor

		public FabricRsResNodeIdentP()
		{
		}

		/// <summary>
		/// The parent is set before the parent registers this object, so the object already knows
		/// its parent when AddManagedObject runs; pMo must not be null, since AddManagedObject is
		/// called on it.
		/// </summary>
		public FabricRsResNodeIdentP(ManagedObject pMo) {
			SetParentManagedObject(pMo);pMo.AddManagedObject(this);
		}
		#endregion
		const uint FLD_MASK0 = (uint)15;
		static Dictionary<string, int> propertyIndex;
		/// <summary>
		/// Assigns FLD_MASK0 outright, replacing any earlier dirtyMask0 value instead of combining
		/// with it.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		#region Property methods
		protected internal string ChildAction { get { return childAction; } } 
		public string ForceResolve { get { return forceResolve; } } 
		public string LcOwn { get { return lcOwn; } } 
		public string ModTs { get { return modTs; } } 
		public string RType { get { return rType; } } 
		public string State { get { return state; } } 
		public string StateQual { get { return stateQual; } } 
		public string TCl { get { return tCl; } } 
		public string TDn { get { return tDn; } } 
		public string TType { get { return tType; } } 

		#endregion
		#region ManagedObject support

		/// <summary>
		/// Unlike the parent constructor, this only appends to child and sets no parent link; the
		/// cast throws InvalidCastException when mo is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase) mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "fabricRsResNodeIdentP", option);
		}
	
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
		    // When only dirty data is wanted and the object is clean, nothing is written, not even
		    // its children.
		    if (option == WriteXmlOption.Dirty && !IsDirty())
		        return;
			w.WriteStartElement(localName);
			// Every attribute below is guarded by option == All, so under Dirty or any other
			// option the element is written bare and only childWriteXml can add content.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("forceResolve", forceResolve);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rType", rType);
			}
			if (option == WriteXmlOption.All)
			{
				// With no rn but a dn, rn is cut from dn by removing everything up to the last '/'
				// that sits outside square brackets, e.g. "uni/fabric/rsresNodeIdentP" gives
				// "rsresNodeIdentP" and "a/b-[x/y]" gives "b-[x/y]".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("state", state);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("stateQual", stateQual);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tCl", tCl);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tDn", tDn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tType", tType);
			}
			// Nested objects receive the same option, then the element is closed after them.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// IsEmptyElement must be read while the reader is still on the element node, because
			// once it moves to an attribute the property no longer describes the element.
			bool skipread = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name) 
					{
						case "childAction":
							childAction=r.Value;
							break;
							
						case "dn":
							dn=r.Value;
							break;
							
						case "forceResolve":
							forceResolve=r.Value;
							break;
							
						case "lcOwn":
							lcOwn=r.Value;
							break;
							
						case "modTs":
							modTs=r.Value;
							break;
							
						case "rType":
							rType=r.Value;
							break;
							
						case "rn":
							// Uses whatever dn holds at this moment, so deriving rn from the
							// incoming dn only happens when the dn attribute came before rn in the
							// element.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
							
						case "state":
							state=r.Value;
							break;
							
						case "stateQual":
							stateQual=r.Value;
							break;
							
						case "status":
							status=r.Value;
							break;
							
						case "tCl":
							tCl=r.Value;
							break;
							
						case "tDn":
							tDn=r.Value;
							break;
							
						case "tType":
							tType=r.Value;
							break;
							
						default:
							// Unknown attributes are kept under their name with the first letter
							// in upper case, for example "fooBar" becomes "FooBar".
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// Any assignment that throws, including the Add above, falls back to storing
					// the value through the xtraProperty indexer under the capitalised name.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children or end tag, so reading stops after the
			// attributes.
			if (skipread) return;
			// Relies on each child's LoadFromXml reading through its own end tag; the next
			// EndElement seen here then closes this element. Text, whitespace and other
			// non-element nodes are skipped.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					break;
				if (r.NodeType != XmlNodeType.Element) 
					continue;
				AciBase ac;
				// The child is added to the list before it loads, so it is kept even if its
				// loading throws partway.
				ac = ClassFactory.CreateObject(r.Name);
			    child.Add(ac);
				ac.LoadFromXml(r,Acihandle);
			}
		}

		#endregion

		/// <summary>
		/// Returns the same parent path for every instance, regardless of dn or tDn; string.Format
		/// with no arguments returns the text unchanged.
		/// </summary>
		public String MakePDn() {
			return string.Format("uni/fabric");
		}
	}
}
