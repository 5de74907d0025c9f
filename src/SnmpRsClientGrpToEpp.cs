/*
 * Holds an object whose attributes, such as tDn, state and tCl, are filled only from XML, since no
 * property has a setter. LoadFromXml copies each known attribute into its backing field and keeps
 * unknown or failing ones in xtraProperty. It then loads child elements through ClassFactory.
 * WriteXml writes the attributes back only for WriteXmlOption.All, because nothing here has a
 * dirty bit of its own. The static metas list the allowed values for each attribute and the fixed
 * rn rsclientGrpToEpp.
 */
using System;
using System.Xml;

using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class SnmpRsClientGrpToEpp : ManagedObject
    {
        /// <summary>
        /// Static and declared with new, so it hides the base list instead of overriding it.
        /// </summary>
        public new static string[] AccessPrivilege = new string[] { "admin", "fabric-protocol-mgmt" };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null,
            new string[] {}, new string[] { "0-4294967295" })
        {
        };

        /// <summary>
        /// Five spellings are listed, covering both true/false and yes/no; the ForceResolve getter
        /// returns whatever text LoadFromXml read, without checking it against this list.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "defaultValue", "false", "no", "true", "yes", }, new string[] { "0-4294967295" })
        {
        };

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] { "0-4294967295" })
        {
        };

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never", }, new string[] { "0-4294967295" })
        {
        };

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "defaultValue", "local", "mo", "service", }, new string[] { "0-4294967295" })
        {
        };

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null,
            new string[] {}, new string[] { "0-4294967295" })
        {
        };

        /// <summary>
        /// This class never checks the state and stateQual value lists; the getters return the
        /// loaded text unchanged.
        /// </summary>
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed", }, new string[] { "0-4294967295" })
        {
        };

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "default-target", "defaultValue", "mismatch-target", "none", }, new string[] { "0-4294967295" })
        {
        };

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {}, new string[] { "0-4294967295" })
        {
        };

        /// <summary>
        /// Lists the class names a target may carry, plus unspecified; TCl is taken verbatim from
        /// XML.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "defaultValue", "fvAREpP", "fvBrEpP", "fvEpP", "fvInBEpP", "fvInstPEpP", "fvOoBEpP", "fvRtdEpP", "fvSvcEpP", "unspecified", }, new string[] { "0-4294967295" })
        {
        };

        /// <summary>
        /// Marked ReadWrite with a 0 to 256 length range, yet TDn exposes only a getter, so within
        /// this class tDn is set only by LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0u, 256u, null,
            new string[] {}, new string[] { "0-4294967295" })
        {
        };

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "all", "defaultValue", "mo", "name", }, new string[] { "0-4294967295" })
        {
        };


        /// <summary>
        /// Gives the element name snmpRsClientGrpToEpp, a fixed rn with no placeholder and an empty
        /// child-class list; OutputOnly agrees with every property being get-only.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SnmpRsClientGrpToEpp", "snmpRsClientGrpToEpp", "rsclientGrpToEpp", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, 
            new string[] { },
            new string[] { "admin", "fabric-protocol-mgmt" },
            new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta }){}; 


        public SnmpRsClientGrpToEpp()
        {

        }

        /// <summary>
        /// Sets the parent reference, then registers this object in pMo's children; pMo must not be
        /// null because AddManagedObject is called on it.
        /// </summary>
        public SnmpRsClientGrpToEpp(ManagedObject pMo)
        {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Each field is assigned only in LoadFromXml, and none has its own dirty bit.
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
		/// <summary>
		/// 0xf sets only bits 0 to 3; no attribute write in this class tests dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 0xfu;

		/// <summary>
		/// WriteXml here never tests these bits, so setting them matters only through base-class
		/// checks such as IsDirty.
		/// </summary>
		public override void MarkDirty()
		{
		   dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction
		{
			get {
				return childAction;
			}
		}

		public string ForceResolve
		{
			get {
				return forceResolve;
			}
		}

		public string LcOwn
		{
			get {
				return lcOwn;
			}
		}

		public string ModTs
		{
			get {
				return modTs;
			}
		}

		public string RType
		{
			get {
				return rType;
			}
		}

		public string State
		{
			get {
				return state;
			}
		}

		public string StateQual
		{
			get {
				return stateQual;
			}
		}

		public string TCl
		{
			get {
				return tCl;
			}
		}

		public string TDn
		{
			get {
				return tDn;
			}
		}

		public string TType
		{
			get {
				return tType;
			}
		}

        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }


		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "snmpRsClientGrpToEpp", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// An unchanged object writes nothing for Dirty. A changed one writes an empty element
			// plus its children, since every attribute is gated on All. Any other option besides
			// All also writes no attributes.
			if (option == WriteXmlOption.Dirty && !IsDirty())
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
				w.WriteAttributeString("forceResolve", this.forceResolve);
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
				w.WriteAttributeString("rType", this.rType);
			}
			if (option == WriteXmlOption.All)
			{
				// With rn empty and dn set, the prefix up to the last slash outside square
				// brackets is removed; uni/x/rsclientGrpToEpp gives rsclientGrpToEpp.
				w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("state", this.state);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("stateQual", this.stateQual);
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
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tType", this.tType);
			}
			// Values held in xtraProperty are never written here, so unknown attributes read by
			// LoadFromXml do not reach the output.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before moving onto attributes, since IsEmptyElement reports false while the
			// reader sits on an attribute.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);


			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "childAction":
							childAction = r.Value;
							break;

						case "dn":
							dn = r.Value;
							break;

						case "forceResolve":
							forceResolve = r.Value;
							break;

						case "lcOwn":
							lcOwn = r.Value;
							break;

						case "modTs":
							modTs = r.Value;
							break;

						case "rType":
							rType = r.Value;
							break;

						case "rn":
							// The dn fallback applies only if dn appeared earlier in the attribute
							// list; otherwise an empty rn stays empty.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;

						case "state":
							state = r.Value;
							break;

						case "stateQual":
							stateQual = r.Value;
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

						case "tType":
							tType = r.Value;
							break;

						default:
							// Unknown attribute names are stored with the first letter
							// upper-cased; if Add throws, the catch below stores the value through
							// the indexer.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					// The indexer replaces any earlier value for the same name, so the last one
					// read wins.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag, so reading on would consume
			// the parent's nodes.
			if (isEmpty)
			{
				return;
			}
			// A child loaded this way stops on its own end tag, so the next EndElement met here is
			// this element's; nodes that are not elements are skipped.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
				// ClassFactory picks the child class from the element name, and the child is added
				// before it loads itself from the same reader.
				AciBase c = ClassFactory.CreateObject(r.Name);
				child.Add((AciBase)c);
				c.LoadFromXml(r,Acihandle);
			}
		}

		public string MakePDn() {
			// Returns the four-letter text None, not a null reference, whatever the object's
			// state.
			return string.Format("None");
		}
    }
}
