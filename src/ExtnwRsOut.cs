/*
 * Models one relation object named by a target dn. Its attributes are kept as plain strings and
 * exchanged as an extnwRsOut XML element. LoadFromXml fills the fields from the element's
 * attributes, then recursively builds each child element through ClassFactory and adds it to the
 * inherited child list. WriteXml emits the same attributes and hands the children to
 * childWriteXml. Every property here is a getter, so in this class values arrive only through XML
 * loading or the tDn constructor. MakeRn rebuilds the relative name from tDn in the shape the Meta
 * naming pattern describes, and the static meta fields list each attribute's access type and
 * allowed values.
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
    /// The external node representation in APIC.
    /// </summary>
    public class ExtnwRsOut : ManagedObject
    {
        /// <summary>
        /// The external node representation in APIC
        /// </summary>
        /// The access privileges:admin
        /// Possible values:	None, 
        public static string[] AccessPrivilege = {"admin"};
        /// <summary>
        /// Attribute values are held exactly as read from XML, with no parsing or checking in this
        /// class, so a field stays null until LoadFromXml meets its attribute.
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
                /// Bits 0 to 3 are set, so the mask equals 15.
                /// </summary>
                private const uint FLD_MASK0 = (1<<0)|(1<<1)|(1<<2)|(1<<3);
        private static Dictionary<string, int> propertyIndex;
                public ExtnwRsOut()
        {
        }

        /// <summary>
        /// Links both ways: it records pMo as parent and registers this object with pMo, so pMo
        /// must not be null or the second call throws.
        /// </summary>
        public ExtnwRsOut(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Links to the parent like the one-argument constructor, then sets the naming value. tDn
        /// is assigned after AddManagedObject, so the parent receives this object before tDn is
        /// filled in.
        /// </summary>
        public ExtnwRsOut(ManagedObject pMo,string tDn) :base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn=tDn;
        }

		/// <summary>
		/// Replaces dirtyMask0 wholesale with FLD_MASK0 (15) instead of OR-ing in single bits, so
		/// any bits outside the mask are cleared.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
        #region "Properties"

        /// <summary>
        /// Visible only to derived types and the same assembly, unlike the other getters, which are
        /// public.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        public string ForceResolve { get { return forceResolve; } }
/// <summary>
///  (defaultValue@DEFAULT,implicit@IMPLICIT,local@LOCAL,policy@POLICY,replica@REPLICA,resolveOnBehalf@RESOLVE_ON_BEHALF)
/// </summary>
        public string LcOwn { get { return lcOwn; } }

        public string ModTs { get { return modTs; } }

        public string RType { get { return rType; } }

        public string State { get { return state; } }

        public string StateQual { get { return stateQual; } }

        public string TCl { get { return tCl; } }

        /// <summary>
        /// This is the naming property: MakeRn and the Meta naming pattern both build the relative
        /// name from it.
        /// </summary>
        public string TDn { get { return tDn; } }

        public string TType { get { return tType; } }
        #endregion        // Child Managed Object : ExtnwRsOut
        //
        public void AddChild(ManagedObject mo)
        {
            // Appends straight to the inherited child list; unlike the parent-taking constructors,
            // it makes no SetParentManagedObject call.
            child.Add(mo);
        }
        //
        public override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All)
        {
            // Uses extnwRsOut as the element name, the same XML name given in Meta, so
            // LoadFromXml's factory lookup can map it back.
            WriteXml(w, "extnwRsOut", option);
        }

        public override void WriteXml(XmlWriter w, string localName,WriteXmlOption option= WriteXmlOption.All)
        {
			// With the Dirty option, an object that is not dirty writes nothing at all, not even
			// its children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
            w.WriteStartElement(localName);
            /*start writing attributes */
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", this.forceResolve);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rType", this.rType);
            // When rn is empty but dn is set, rn is derived by deleting everything up to the last
            // slash outside square brackets. The group d counts open brackets, and the conditional
            // rejects a slash while any are open. Example: dn
            // uni/infra/rsout-[topology/pod-1/node-101] gives rsout-[topology/pod-1/node-101]. A
            // dn without such a slash is written unchanged.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("state", this.state);
            if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", this.stateQual);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", this.tDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tType", this.tType);
            /* end write attributes */
            childWriteXml(w,option);
            // The element is closed only after childWriteXml, so the children nest inside it.
            w.WriteEndElement();
        }
        //
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto attributes, because IsEmptyElement reports false once
            // the reader sits on an attribute. The saved value decides whether the child loop
            // runs.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is set before anything else and is passed on to every child loaded below.
            SetHandle(Acihandle);

            /* loading attributes  */
            while (r.MoveToNextAttribute())
            {
                // Here will be called both for Property and Naming property
                try
                {
                    // Names are matched case-sensitively; each known attribute goes to its field,
                    // and dn, rn and status go to inherited fields.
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
                            // Same derivation as in WriteXml, but it uses dn as loaded so far. It
                            // only takes effect when the dn attribute comes before rn in the
                            // element; otherwise the empty value is kept.
                            rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            // Unrecognised attributes are kept with their first letter
                            // upper-cased, so fooBar is stored under FooBar.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If anything in the switch throws, such as Add on a key already present, the
                    // value is stored through the indexer instead. This overwrites any earlier
                    // entry, and loading goes on with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }


            }/* end of while, the calss specific attributes */
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's content.
            if (isEmptyElement)
                return;
            /* loading child classes recursively */
				while (r.Read())
				{
					// The first end tag met at this level is taken as this element's own. This
					// relies on each child's LoadFromXml stopping on its own end tag, as this
					// method does.
					if (r.NodeType == XmlNodeType.EndElement)
						break;
	
					// Text, whitespace and comment nodes between children are skipped.
					if (r.NodeType != XmlNodeType.Element)
						continue;
	
					// The element name picks the class through ClassFactory. The child is added to
					// the list before its own attributes and children are loaded.
					Calranex.Aci.AciBase child_temp1 = ClassFactory.CreateObject(r.Name);
					child.Add(child_temp1);
	
					child_temp1.LoadFromXml(r, Acihandle);
				}
        }/* end of method LoadFromXml */
        //
        public override string MakeRn()
        {
           // Wraps tDn in brackets after the rsout- prefix: tDn topology/pod-1/node-101 gives
           // rsout-[topology/pod-1/node-101]. A null tDn gives rsout-[].
           return string.Format("rsout-[{0}]",this.tDn);
        }

        public string MakePDn()
        {
           // Returns the fixed text None and reads no field of this object.
           return string.Format("None");
        }
        // meta info of the class: ExtnwRsOut
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Lists the values ForceResolve may take. Like most entries here it is read-only; status
        /// is the single read-write entry and tDn the single naming one.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts yyyy-MM-ddTHH:mm:ss with optional three-digit fractions and an
        /// optional +hh:mm offset; the value list adds never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern allows up to three of created, modified and deleted joined by commas, for
        /// example created,modified. Having no anchors, it also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "infraAccBndlGrp", "infraAccGrp", "infraAccPortGrp", "unspecified" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Marked Naming, which ties tDn to the rsout-{[TDn]} pattern in Meta and to MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The naming pattern mirrors MakeRn's output, the admin entry matches AccessPrivilege, and
        /// the last array gathers all twelve property metas declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ExtnwRsOut", "extnwRsOut", "rsout-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "InfraNode" }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });
    }
}
