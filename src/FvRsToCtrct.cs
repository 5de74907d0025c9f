/*
 * Holds one contract relation object read from an ACI XML tree and writes it back. LoadFromXml
 * fills the private fields from element attributes and builds a child object through ClassFactory
 * for each nested element. WriteXml writes those fields out again, followed by the children.
 * Public properties only read the fields, so the state changes only through loading. The static
 * meta objects describe each XML attribute, and Meta gathers them under the fixed relative name
 * rstoCtrct.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using System.Xml;


using System.Xml;


namespace Calranex.Aci
{
    #region CLASS FvRsToCtrct
	///<summary>
	///A source relation to contract.
	///An endpoint group or external network instance can either provide one or more contracts, consume one or more contracts, or both.
	///</summary>
    public class FvRsToCtrct : ManagedObject
    {

        /// <summary>
        /// Privilege names for this class; the same single value appears in the privilege list
        /// passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };        
		/// <summary>
		/// These attribute fields are written only by LoadFromXml and read through the getters, so
		/// each stays null until a load supplies its attribute.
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
        /// Bits 0 to 3 set (1+2+4+8 = 15); MarkDirty copies this value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> classIdMap;

		#region FvRsToCtrct constructors

		public FvRsToCtrct()
		{
		}
		
		/// <summary>
		/// Links the new object to pMo both ways: the parent reference is set first, then the
		/// object is handed to pMo.AddManagedObject, which needs a non-null pMo.
		/// </summary>
		public FvRsToCtrct(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
	
			pMo.AddManagedObject(this);
		}
		#endregion


		#region ManagedObject's Virtual methods

		/// <summary>
		/// Assigns FLD_MASK0 rather than combining bits, so whatever dirtyMask0 held before is
		/// replaced.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0=FLD_MASK0;
			
		}
		#endregion
		
        #region FvRsToCtrct Generated Class Methods

		#region FvRsToCtrct readonly properties


        /// <summary>
        ///Child action is a transient local state, which is used for creating, modifying, and deleting objects in the model that are not explicitly sent by the user.
        ///</summary>
		//Regex = (deleteAll|deleteNonPresent|ignore)
        protected internal  string ChildAction { get { return childAction;  } }




		//Regex = false|no|true|yes|defaultValue
        public string ForceResolve { get { return forceResolve;  } }




        /// <summary>
        ///local-owned shows the origin of an object filled by the system or a policy.
        ///</summary>
		//Regex = defaultValue|implicit|local|policy|replica|resolveOnBehalf
        public string LcOwn { get { return lcOwn;  } }




        /// <summary>
        ///modified time shows any change made at an individual managed object (MO) level. You can check the log records in an MO log.
        ///</summary>
		//Regex = ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?
        public string ModTs { get { return modTs;  } }




        /// <summary>
        ///The relation target type.
        ///</summary>
		//Regex = defaultValue|local|mo|service
        public string RType { get { return rType;  } }




        /// <summary>
        ///The relation state.
        ///</summary>
		//Regex = defaultValue|formed|invalid-target|missing-target|unformed
        public string State { get { return state;  } }




        /// <summary>
        ///Indicates if the relation's target MO has been resolved or not.
        ///</summary>
		//Regex = default-target|defaultValue|mismatch-target|none
        public string StateQual { get { return stateQual;  } }




        /// <summary>
        ///The relation target class.
        ///</summary>
		//Regex = defaultValue|unspecified|vzCtrctEPgCont
        public string TCl { get { return tCl;  } }




        /// <summary>
        /// Target dn of the relation, filled from the tDn attribute; TDnMeta marks it ReadWrite
        /// although only a getter is exposed here.
        /// </summary>
        public string TDn { get { return tDn;  } }




		//Regex = all|defaultValue|mo|name
        public string TType { get { return tType;  } }



		#endregion


		#region FvRsToCtrct constants

        #endregion


        #region FvRsToCtrct Class methods

		/// <summary>
		/// Appends mo to the child list directly; unlike the parent-taking constructor, no parent
		/// link is set on mo.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
        #endregion
		#endregion

		#region WriteXml
		/// <summary>
		/// Uses the element name fvRsToCtrct, the same XML name Meta carries.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "fvRsToCtrct", option);
		}
		
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option a clean object writes nothing, not even an empty element, and
            // its children are skipped with it.
            if(option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);

            #region Attributes
            // Each attribute below is written only under the All option, so a dirty object written
            // with Dirty yields a bare element that holds just its children.
            if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", childAction);

            if (option == WriteXmlOption.All)
				w.WriteAttributeString("dn", dn);

            if (option == WriteXmlOption.All)
				w.WriteAttributeString("forceResolve", forceResolve);

            if (option == WriteXmlOption.All)
				w.WriteAttributeString("lcOwn", lcOwn);

            if (option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", modTs);

            if (option == WriteXmlOption.All)
				w.WriteAttributeString("rType", rType);

            // With rn empty and dn set, rn is derived from dn: a balancing group counts bracket
            // depth, the greedy match ends at the last slash outside brackets, and that prefix is
            // removed. For dn x/y/rstoCtrct the result is rstoCtrct.
            if (option == WriteXmlOption.All)
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

            if (option == WriteXmlOption.All)
				w.WriteAttributeString("state", state);

            if (option == WriteXmlOption.All)
				w.WriteAttributeString("stateQual", stateQual);

            if (option == WriteXmlOption.All)
				w.WriteAttributeString("status", status);

            if (option == WriteXmlOption.All)
				w.WriteAttributeString("tCl", tCl);

            if (option == WriteXmlOption.All)
				w.WriteAttributeString("tDn", tDn);

            if (option == WriteXmlOption.All)
				w.WriteAttributeString("tType", tType);
            #endregion

            #region Child
			// Children come after all attributes, because XmlWriter accepts attributes only before
			// an element's content.
			childWriteXml(w, option);
            #endregion //Child

            w.WriteEndElement();

        }
        #endregion //WriteXml

        #region DataFromXml
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving onto the attributes, because on an attribute node IsEmptyElement
            // reports false; the cached value stops a self-closed element from reading into its
            // siblings.
            var isEmptyElement = r.IsEmptyElement;
            // The handle is stored before any child is built, and the same handle is passed on to
            // every child's LoadFromXml.
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
                    {
                    case "childAction":
                        childAction = r.Value; break;
                    case "dn":
                        dn = r.Value; break;
                    case "forceResolve":
                        forceResolve = r.Value; break;
                    case "lcOwn":
                        lcOwn = r.Value; break;
                    case "modTs":
                        modTs = r.Value; break;
                    case "rType":
                        rType = r.Value; break;
                    case "rn":
                        // Derives rn from dn as read so far, so this works only when the dn
                        // attribute comes before rn; otherwise an empty rn stays empty.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                    case "state":
                        state = r.Value; break;
                    case "stateQual":
                        stateQual = r.Value; break;
                    case "status":
                        status = r.Value; break;
                    case "tCl":
                        tCl = r.Value; break;
                    case "tDn":
                        tDn = r.Value; break;
                    case "tType":
                        tType = r.Value; break;
                    default:
                        // Unrecognised attribute names go to xtraProperty under the key
                        // Utils.FirstCharUpper makes from the name.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    // If a case throws, such as the Add above, the value is stored through the
                    // indexer under the same key instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closed element has no content or end tag, so the method returns with the
            // reader still on the attributes.
            if (isEmptyElement) return;

            while ( r.Read() )
            {
                // Children loaded by this same method stop on their own end tag, so the next end
                // element seen here is this element's closing tag, and the reader is left on it.
                if (r.NodeType == XmlNodeType.EndElement) break;
                // add the child
                if (r.NodeType != XmlNodeType.Element) continue;
                // Non-element nodes such as text and whitespace were skipped above; each element
                // name selects a new object from ClassFactory, which joins child before its own
                // attributes and content are loaded.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }
        #endregion //DataFromXml / Load from XML

        #region MakePDn

        /// <summary>
        /// Returns the fixed text None, whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        #endregion


        #region META
        /// <summary>
        /// Each property meta pairs the property name with its XML attribute name, type, version,
        /// access type and allowed values; only ModTs and Status also carry a pattern.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});



        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","false","no","true","yes" }, new string[] {"0-4294967295"});






        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","implicit","local","policy","replica","resolveOnBehalf" }, new string[] {"0-4294967295"});






        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }, new string[] {"0-4294967295"});






        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","local","mo","service" }, new string[] {"0-4294967295"});






        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});






        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","formed","invalid-target","missing-target","unformed" }, new string[] {"0-4294967295"});






        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target","defaultValue","mismatch-target","none" }, new string[] {"0-4294967295"});






        /// <summary>
        /// The pattern allows up to three comma-separated words from created, modified and deleted,
        /// e.g. created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});





        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","unspecified","vzCtrctEPgCont" }, new string[] {"0-4294967295"});




        /// <summary>
        /// TDn and Status are the only ReadWrite entries; every other property is ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});



        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all","defaultValue","mo","name" }, new string[] {"0-4294967295"});






		
		/// <summary>
		/// Collects all twelve property metas with the fixed relative name rstoCtrct and OutputOnly
		/// access; ChildAction has no entry here, though WriteXml and LoadFromXml handle it.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FvRsToCtrct", "fvRsToCtrct", "rstoCtrct", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new[]
            {
                DnMeta,
                ForceResolveMeta,
                LcOwnMeta,
                ModTsMeta,
                RTypeMeta,
                RnMeta,
                StateMeta,
                StateQualMeta,
                StatusMeta,
                TClMeta,
                TDnMeta,
                TTypeMeta                    
                });
                
		#endregion
	}
	#endregion

}
