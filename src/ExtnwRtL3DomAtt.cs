/*
 * Holds the string attributes of one extnwRtL3DomAtt element, named by its tDn, and reads and
 * writes them as XML. LoadFromXml copies known attributes into fields, keeps unknown ones in
 * xtraProperty, and recursively creates child objects through ClassFactory. WriteXml emits the
 * attributes, then lets childWriteXml write the children. Every property is read-only, so in this
 * class fields are set only by loading or by the tDn constructor. MakeRn builds the relative name
 * in the shape of the Meta naming pattern.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq;
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    /// <summary>
    /// TlExtDomAtt helper object to model relation
    /// </summary>
    public class ExtnwRtL3DomAtt : ManagedObject
    {
        /// <summary>
        /// TlExtDomAtt helper object to model relation
        /// </summary>
        /// The access privileges
        /// Possible values:	(the user has no specific privilege requirements)
        public static string[] AccessPrivilege = {""};
        /// <summary>
        /// Values stay exactly as read from XML and are null until their attribute is loaded.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
                /// <summary>
                /// Bits 0 to 3 are set, giving 15.
                /// </summary>
                private const uint FLD_MASK0 = (1<<0)|(1<<1)|(1<<2)|(1<<3);
        private static Dictionary<string, int> propertyIndex;
        public ExtnwRtL3DomAtt()
        {
        }

        /// <summary>
        /// Records pMo as parent and registers this object with it, so a null pMo makes the second
        /// call throw.
        /// </summary>
        public ExtnwRtL3DomAtt(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Links to the parent first, then assigns tDn, so the parent holds this object before its
        /// naming value is set.
        /// </summary>
        public ExtnwRtL3DomAtt(ManagedObject pMo,string tDn) :base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn=tDn;
        }

		public override void MarkDirty()
		{
			// Overwrites dirtyMask0 with 15 instead of adding bits, clearing any bits outside the
			// mask.
			dirtyMask0 = FLD_MASK0;
		}
        #region "Properties"

        /// <summary>
        /// Limited to derived types and the same assembly, unlike the public getters.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
/// <summary>
///  (defaultValue@DEFAULT,implicit@IMPLICIT,local@LOCAL,policy@POLICY,replica@REPLICA,resolveOnBehalf@RESOLVE_ON_BEHALF)
/// </summary>
        public string LcOwn { get { return lcOwn; } }

        public string ModTs { get { return modTs; } }

        public string TCl { get { return tCl; } }

        /// <summary>
        /// The naming value from which MakeRn builds the relative name.
        /// </summary>
        public string TDn { get { return tDn; } }
        #endregion        // Child Managed Object : ExtnwRtL3DomAtt
        //
        public void AddChild(ManagedObject mo)
        {
            // Appends directly to the inherited child list, without the SetParentManagedObject
            // call the constructors make.
            child.Add(mo);
        }
        //
        public override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All)
        {
            // The element name extnwRtL3DomAtt matches the XML name given in Meta.
            WriteXml(w, "extnwRtL3DomAtt", option);
        }

        public override void WriteXml(XmlWriter w, string localName,WriteXmlOption option= WriteXmlOption.All)
        {
			// For the Dirty option, a clean object writes nothing, including its children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
            w.WriteStartElement(localName);
            /*start writing attributes */
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            // An empty rn with a set dn is derived by removing everything up to the last slash
            // outside square brackets, using the balancing group d. Example:
            // a/b/rtl3extL3DomAtt-[x/y] gives rtl3extL3DomAtt-[x/y].
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", this.tDn);
            /* end write attributes */
            childWriteXml(w,option);
            w.WriteEndElement();
        }
        //
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Saved before MoveToNextAttribute, because on an attribute node IsEmptyElement reads
            // false.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);

            /* loading attributes  */
            while (r.MoveToNextAttribute())
            {
                // Here will be called both for Property and Naming property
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
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "rn":
                            // Uses dn as loaded so far, so the derivation only happens when dn
                            // precedes rn among the attributes.
                            rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            // Unknown attributes are stored under their name with the first letter
                            // upper-cased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If the switch throws, for example Add on a duplicate key, the indexer stores
                    // the value instead, so one bad attribute does not end the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }


            }/* end of while, the calss specific attributes */
            // A self-closing element has no content to read; continuing would consume the parent's
            // nodes.
            if (isEmptyElement)
                return;
            /* loading child classes recursively */
				while (r.Read())
				{
					// Stops at this element's end tag, which depends on each child's LoadFromXml
					// consuming its own end tag as this method does.
					if (r.NodeType == XmlNodeType.EndElement)
						break;
	
					if (r.NodeType != XmlNodeType.Element)
						continue;
	
					// ClassFactory picks the child class by element name; the child joins the list
					// before it loads its own subtree.
					Calranex.Aci.AciBase child_temp1 = ClassFactory.CreateObject(r.Name);
					child.Add(child_temp1);
	
					child_temp1.LoadFromXml(r, Acihandle);
				}
        }/* end of method LoadFromXml */
        //
        public override string MakeRn()
        {
           // Example: tDn x/y gives rtl3extL3DomAtt-[x/y]; a null tDn gives rtl3extL3DomAtt-[].
           return string.Format("rtl3extL3DomAtt-[{0}]",this.tDn);
        }

        public string MakePDn()
        {
           // Returns the literal text None, whatever the object's state.
           return string.Format("None");
        }
        // meta info of the class: ExtnwRtL3DomAtt
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Accepts yyyy-MM-ddTHH:mm:ss with optional milliseconds and an optional +hh:mm offset, or
        /// the value never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Up to three of created, modified and deleted joined by commas; the only read-write entry
        /// in this class.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// tCl may be defaultValue, l3extOut or unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "l3extOut", "unspecified" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The single Naming entry, matching the {[TDn]} part of the Meta naming pattern.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });


        /// <summary>
        /// The naming pattern matches MakeRn's output, the privilege array mirrors AccessPrivilege,
        /// and the final array lists all seven property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ExtnwRtL3DomAtt", "extnwRtL3DomAtt", "rtl3extL3DomAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
    }
}
