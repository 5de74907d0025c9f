/*
 * Models one managed object of the Aci tree. It is filled from the attributes and nested elements
 * of a vnsRsMetaIf XML element and serialized back the same way. Apart from tDn, which has a
 * setter that flags it dirty, every field is set only by LoadFromXml. dirtyMask0 connects
 * MarkDirty and the TDn setter to the Dirty mode of WriteXml. xtraProperty carries unknown or
 * unconvertible attributes from reading to writing, and the child list holds nested objects
 * created through ClassFactory or added with AddChild.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.ComponentModel;

namespace Calranex.Aci
{
    public class VnsRsMetaIf : ManagedObject
    {
        /// <summary>
        /// Bit 16 is tDn's dirty flag; WriteXml also reads bit 1 for dn, 2 for rn, 4 for status and
        /// 8 for the extra properties.
        /// </summary>
        private const uint FLD_MASK0_TDN = 16u;
        /// <summary>
        /// 31 equals 1|2|4|8|16, every bit Dirty mode tests.
        /// </summary>
        private const uint FLD_MASK0 = 31u;
        
        public VnsRsMetaIf()
                : base() 
        {
        }
        
        /// <summary>
        /// Sets pMo as parent and then adds this object to pMo's collection; a null pMo fails
        /// because AddManagedObject is called on it.
        /// </summary>
        public VnsRsMetaIf(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        public override void MarkDirty() 
        {
            // Replaces the whole mask, so a later Dirty write that passes IsDirty emits dn, rn,
            // status, tDn and every extra property.
            dirtyMask0 = FLD_MASK0;
        }
        
        #region "Properties"
        
		private string childAction;
        /// <summary>
        /// Visible only within the assembly and derived classes, and only LoadFromXml sets it.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }
		
		private string forceResolve;
        public string ForceResolve
        {
            get { return forceResolve; }
        }
		
		private string lcOwn;
        public string LcOwn
        {
            get { return lcOwn; }
        }
		
		private string modTs;
        public string ModTs
        {
            get { return modTs; }
        }
		
		private string monPolDn;
        public string MonPolDn
        {
            get { return monPolDn; }
        }
		
		private string rType;
        public string RType
        {
            get { return rType; }
        }
		
		private string state;
        public string State
        {
            get { return state; }
        }
		
		private string stateQual;
        public string StateQual
        {
            get { return stateQual; }
        }
		
		private string tCl;
        public string TCl
        {
            get { return tCl; }
        }
		
		private string tDn;
        public string TDn
        {
            get { return tDn; }
            // The only property setter here. It ORs in bit 16 and keeps any bits already set.
            set
            {
                dirtyMask0 |= FLD_MASK0_TDN;
                tDn = value;
            }
        }
		
		private string tType;
        public string TType
        {
            get { return tType; }
        }
		
		/// <summary>
		/// As a ushort it only holds 0 to 65535; out-of-range text from XML is kept as an extra
		/// property instead.
		/// </summary>
		private ushort uid;
        public ushort Uid
        {
            get { return uid; }
        }
        
        #endregion

        #region "Helpers"
        
        /// <summary>
        /// Carries the same two privilege names that are given to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin","nw-svc-device"};
        /// <summary>
        /// The arguments give the property name, the XML attribute name, the CLR type, a version
        /// and the access type; dn, monPolDn, rn and tDn add 0 and 256 where other properties pass
        /// null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
                "Dn","dn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                new string [] {

                   }, new string [] { 

                      "0-4294967295" }
        );
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta(
                "ForceResolve","forceResolve",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string [] {
                      "defaultValue",

                      "false",

                      "no",

                      "true",

                      "yes",

                   }, new string [] { 

                      "0-4294967295" }
        );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
                "LcOwn","lcOwn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string [] {
                      "defaultValue",

                      "implicit",

                      "local",

                      "policy",

                      "replica",

                      "resolveOnBehalf",

                   }, new string [] { 

                      "0-4294967295" }
        );
        /// <summary>
        /// Accepts a four-digit year, month 01 to 12, day 00 to 31, T, hour 00 to 23, minutes and
        /// seconds 00 to 59, an optional three-digit fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
                "ModTs","modTs",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                new string [] {
                      "defaultValue",

                      "never",

                   }, new string [] { 

                      "0-4294967295" }
        );
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
                "MonPolDn","monPolDn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                new string [] {

                   }, new string [] { 

                      "0-4294967295" }
        );
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta(
                "RType","rType",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string [] {
                      "defaultValue",

                      "local",

                      "mo",

                      "service",

                   }, new string [] { 

                      "0-4294967295" }
        );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
                "Rn","rn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                new string [] {

                   }, new string [] { 

                      "0-4294967295" }
        );
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta(
                "State","state",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string [] {
                      "defaultValue",

                      "formed",

                      "invalid-target",

                      "missing-target",

                      "unformed",

                   }, new string [] { 

                      "0-4294967295" }
        );
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta(
                "StateQual","stateQual",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string [] {
                      "default-target",

                      "defaultValue",

                      "mismatch-target",

                      "none",

                   }, new string [] { 

                      "0-4294967295" }
        );
        /// <summary>
        /// Besides TDn, the only ReadWrite property. Its pattern takes up to three comma-joined
        /// words from created, modified and deleted, for example modified,deleted, and also matches
        /// the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
                "Status","status",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                new string [] {

                   }, new string [] { 

                      "0-4294967295" }
        );
        /// <summary>
        /// The named values here are defaultValue, unspecified and vnsMIfLbl.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
                "TCl","tCl",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string [] {
                      "defaultValue",

                      "unspecified",

                      "vnsMIfLbl",

                   }, new string [] { 

                      "0-4294967295" }
        );
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
                "TDn","tDn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null,
                new string [] {

                   }, new string [] { 

                      "0-4294967295" }
        );
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta(
                "TType","tType",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string [] {
                      "all",

                      "defaultValue",

                      "mo",

                      "name",

                   }, new string [] { 

                      "0-4294967295" }
        );
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(
                "Uid","uid",typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string [] {

                   }, new string [] { 

                      "0-4294967295" }
        );

        
        /// <summary>
        /// Gathers the class name, the element name vnsRsMetaIf used by WriteXml, the name
        /// rsmetaIf, three further names, the privileges and the fourteen property metas, listed in
        /// the order WriteXml emits them.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
                "VnsRsMetaIf","vnsRsMetaIf","rsmetaIf", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput,
                new string [] {
                      "FaultCounts",

                      "FaultInst",

                      "HealthInst",

                   },
                new string [] { "admin","nw-svc-device" },
                new AciPropertyMeta [] {
                      DnMeta,

                      ForceResolveMeta,

                      LcOwnMeta,

                      ModTsMeta,

                      MonPolDnMeta,

                      RTypeMeta,

                      RnMeta,

                      StateMeta,

                      StateQualMeta,

                      StatusMeta,

                      TClMeta,

                      TDnMeta,

                      TTypeMeta,

                      UidMeta,

                }
        );
        
        public string MakePDn()
        {
            // Always yields the text None; nothing about the object affects it.
            return string.Format("None");
        }
        
        public void AddChild(ManagedObject mo)
        {
            // Adds mo as is; childWriteXml writes it later inside this element.
            child.Add(mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // Supplies vnsRsMetaIf, the element name also given to Meta.
            WriteXml(w, "vnsRsMetaIf", option);
        }
        /// <summary>
        /// All writes every attribute, and Dirty writes only tracked attributes whose bit is set.
        /// Any other option writes dn, rn, status, tDn and the extras but omits the read-only
        /// fields, childAction and uid.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {    
            // A clean object in Dirty mode produces no output at all, not even its element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;            
            w.WriteStartElement(localName);
                    
			
            if (option == WriteXmlOption.All)
                                w.WriteAttributeString("childAction", childAction);
			

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
                w.WriteAttributeString("dn", dn);
			
			
            if (option == WriteXmlOption.All)
                                w.WriteAttributeString("forceResolve", forceResolve);
			
			
            if (option == WriteXmlOption.All)
                                w.WriteAttributeString("lcOwn", lcOwn);
			
			
            if (option == WriteXmlOption.All)
                                w.WriteAttributeString("modTs", modTs);
			
			
            if (option == WriteXmlOption.All)
                                w.WriteAttributeString("monPolDn", monPolDn);
			
			
            if (option == WriteXmlOption.All)
                                w.WriteAttributeString("rType", rType);
			

            // If rn is empty and dn is not, rn is dn with its longest prefix ending in a slash
            // outside square brackets removed: x/y[p/q]/z gives z. Group d counts open brackets,
            // and (?(d)(?!)) refuses a slash while any bracket is still open.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
			
			
            if (option == WriteXmlOption.All)
                                w.WriteAttributeString("state", state);
			
			
            if (option == WriteXmlOption.All)
                                w.WriteAttributeString("stateQual", stateQual);
			

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
                w.WriteAttributeString("status", status);
			
			
            if (option == WriteXmlOption.All)
                                w.WriteAttributeString("tCl", tCl);
			

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0)
                w.WriteAttributeString("tDn", tDn);
			
			
            if (option == WriteXmlOption.All)
                                w.WriteAttributeString("tType", tType);
			
			
            // Omitted when a Uid extra property is present, as when the uid text could not be
            // converted, so that the extras loop writes that raw text as the only uid attribute.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            // Keys are written with their first letter lowered, the reverse of the raise done when
            // they were stored.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
            {    
                foreach (string key in xtraProperty.Keys)
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            }    
            // Children are written last, because XmlWriter accepts no attributes once element
            // content has begun.
            childWriteXml(w, option);    
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Starts with r on the element's start tag and finishes on its end tag, after reading the
        /// attributes into fields and every nested element into a child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Read first, because once MoveToNextAttribute has moved r to an attribute,
            // IsEmptyElement no longer refers to the element.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is set before anything else is read and is handed unchanged to every
            // child.
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                // An exception from any case, such as a bad uid, is caught and the raw value is
                // stored, so no attribute is dropped.
                try
                {
                    switch(r.Name)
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
						
						case "monPolDn":
							monPolDn = r.Value;
							break;
						
						case "rType":
							rType = r.Value;
							break;
						
						case "rn":
							// Derivation only works if dn appeared earlier in the element; if rn
							// is absent entirely, rn stays unset and WriteXml derives it when
							// writing.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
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
						
						case "uid":
							// Non-numeric text or a number beyond 65535, such as 70000, throws
							// here and is handled by the catch.
							uid = XmlConvert.ToUInt16(r.Value);
							break;
                        
                        default:
                            // Unknown attributes are kept with their first letter raised.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                            break;
                    }
                }
                catch
                {
                    // Assigns by key, so a name already present is overwritten instead of throwing
                    // again.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag, so returning here keeps r from
            // reading into the parent.
            if (isEmptyElement)
                return;
            
            // Skips text, whitespace and comment nodes; the first end tag at this level is this
            // element's own and ends the load.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                
                if (r.NodeType != XmlNodeType.Element)
                    continue;
    				
                // ClassFactory maps the element name to a new object. Because each child consumes
                // its subtree through its own end tag, the loop stays at this element's level.
                AciBase p = ClassFactory.CreateObject(r.Name);
                child.Add(p);    
                p.LoadFromXml(r, Acihandle);
            }
        }
        #endregion
        
    }
}
