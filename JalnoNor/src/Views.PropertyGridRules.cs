/*
 * Decides at run time which properties a Windows Forms PropertyGrid shows, which it lets the user
 * edit and what labels it gives them, based on the PARAM.OBJEKTDATA object the grid is showing.
 * propertyGrid1_UpdateAfterChanged is the single entry point: it takes a selection-change or
 * value-change event, climbs to the top-level grid item, and applies a long series of rules keyed
 * by property name, each reading the object's Typ, its parent's Typ, capability bits or other
 * fields. The rules act through private helpers that look up the PropertyDescriptor for the
 * object's runtime type and use reflection to overwrite private fields of its BrowsableAttribute,
 * ReadOnlyAttribute or DisplayNameAttribute. Those attributes belong to the type's descriptors,
 * not to one object, so each rule writes a computed value on every call, and a selection change
 * ends with a grid refresh.
 */
namespace JalnoNor
{
    using System;
    using System.ComponentModel;

    using System.Windows.Forms;
    using PARAM = GarvoTo.PARAM;
    using System.Data;
    using System.Reflection;


    public partial class Views
    {
    /// <summary>
    /// Applies every visibility, read-only and label rule for the object in the grid. sender must
    /// be the PropertyGrid itself, because it is cast to PropertyGrid for Visible and Refresh. e is
    /// matched by its simple type name against the two event-argument types handled below.
    /// treeStructure is used only for the version check on one label and as context for the
    /// input-occupancy scan. With any other event-argument type, selGridItem stays null, every
    /// descriptor lookup returns null, and only the final Refresh runs.
    /// </summary>
    public static void propertyGrid1_UpdateAfterChanged(PARAM.TreeStructure treeStructure, Object sender, Object e)
    {		
		// xObj and jalnoNor hold the same top-level object: xObj untyped for the class-name tests
		// and the casts to subclasses, jalnoNor as PARAM.OBJEKTDATA for Typ and KonstParametry.
		Object xObj = null;
		PARAM.OBJEKTDATA jalnoNor = null;
		// selGridItemOld is the root of the previous selection. A null descriptor looked up on it
		// makes UpdateAttributeBrowsable write its value even when the value is unchanged.
		GridItem selGridItemOld = null;
        // Set only for value changes: the root row above the edited item. Its Value is the object
        // that owns the edited property.
        GridItem selGridItemParentOld = null;
		GridItem selGridItem = null;
        // Filled from the owner tree structure for either event type. The rules at 157 and 280
        // dereference it.
        PARAM.PARAMETERSPROPERTY vlastnostiParametru = null;
        PropertyDescriptor xpropertyDesc = null;
        PropertyDescriptor xpropertyDescOld = null;

        // The comparison on the simple type name matches only that exact class, not subclasses
        // with other names.
        if (e.GetType().Name == "SelectedGridItemChangedEventArgs")
        {
            // Walking Parent up to the root means a nested row, such as a child of an expandable
            // property, still resolves to the top-level object, so the rules always see the whole
            // object rather than a sub-value.
            selGridItem = ((SelectedGridItemChangedEventArgs)e).NewSelection;
            while((selGridItem != null) && (selGridItem.Parent != null)) selGridItem = selGridItem.Parent;
            selGridItemOld = ((SelectedGridItemChangedEventArgs)e).OldSelection;
            while((selGridItemOld != null) && (selGridItemOld.Parent != null)) selGridItemOld = selGridItemOld.Parent;


            // jalnoNor and xObj are set only for a selection change. Every later use sits behind a
            // non-null descriptor check, and that check can pass only when selGridItem is set.
            if (selGridItem != null && selGridItem.Value != null)
            {
                xObj = selGridItem.Value;
                // The cast assumes every root value shown in this grid is a PARAM.OBJEKTDATA. Any
                // other value type throws InvalidCastException here.
                jalnoNor = (PARAM.OBJEKTDATA)xObj;
                vlastnostiParametru = jalnoNor.OwnerTreeStructure.VlastnostiParametru;
            }
        }

        if (e.GetType().Name == "PropertyValueChangedEventArgs")
        {
            // The edited row is climbed to its root in the same way. selGridItem stays null on
            // this path, so all descriptor rules below skip, and only the post-edit block near the
            // end acts on the object.
            selGridItemParentOld = ((PropertyValueChangedEventArgs)e).ChangedItem;
            while ((selGridItemParentOld != null) && (selGridItemParentOld.Parent != null)) selGridItemParentOld = selGridItemParentOld.Parent;
            vlastnostiParametru = ((PARAM.OBJEKTDATA)selGridItemParentOld.Value).OwnerTreeStructure.VlastnostiParametru;
        }

        // Makes the grid follow the Visible state of the tree view that holds the selected
        // object's node. The first checks stop before TreeView is read when there is no owner
        // node.
        if ((selGridItem != null) && (selGridItem.Value != null) && (((PARAM.OBJEKTDATA)selGridItem.Value).OwnerTreeNodeStructure != null) && (((PARAM.OBJEKTDATA)selGridItem.Value).OwnerTreeNodeStructure.TreeViewNode as TreeNode).TreeView != null)
        {
            if((((PARAM.OBJEKTDATA)selGridItem.Value).OwnerTreeNodeStructure.TreeViewNode as TreeNode).TreeView.Visible == false)
                ((PropertyGrid)sender).Visible = false;
            else
                ((PropertyGrid)sender).Visible = true;
        }

        // Both descriptor variables are reassigned by every rule below. Each rule treats a null
        // descriptor as "property absent on this type" and skips itself.
        xpropertyDesc = null;
        xpropertyDescOld = null;

        // Each rule fetches the descriptor of one named property on the selected object's type,
        // skips when it is absent, and otherwise sets an attribute from the object's fields. This
        // one shows the property only for Typ 50, 51, 52, 55, 56, 57 and 58.
        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026101088));
        if (xpropertyDesc != null)
            SetAttributeBrowsable(xpropertyDesc, jalnoNor.Typ == 56 || jalnoNor.Typ == 58 || jalnoNor.Typ == 55 || jalnoNor.Typ == 57 || jalnoNor.Typ == 50 ||
                jalnoNor.Typ == 51 || jalnoNor.Typ == 52);

        // Uses the same seven Typ values as the rule above, applied to a second property.
        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026101043));
        if (xpropertyDesc != null)
            SetAttributeBrowsable(xpropertyDesc, jalnoNor.Typ == 56 || jalnoNor.Typ == 58 || jalnoNor.Typ == 55 || jalnoNor.Typ == 57 || jalnoNor.Typ == 50 ||
                jalnoNor.Typ == 51 || jalnoNor.Typ == 52);

        // Shown when PARAM.DejVlastnostiTypu reports VelicinyBezHodnoty false for this Typ. Typ 60
        // is shown whatever that flag says.
        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026101216));
        if (xpropertyDesc != null)
            SetAttributeBrowsable(xpropertyDesc, !PARAM.DejVlastnostiTypu(jalnoNor.Typ).VelicinyBezHodnoty || jalnoNor.Typ == 60);

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026101204));
        if (xpropertyDesc != null)
        {
            // Editable only when none of the first three terms applies and the fourth holds.
            // Example: Typ 32 with TypEncoderu 1 fails the first term and is locked; Typ 34 with
            // TypEncoderu 2 fails the second; Typ 53 with Vstup 0 is locked only when
            // KonstParametry has capability 23; Typ 34 stays editable only under a parent of Typ
            // 96, or when PARAM.ExistujeParovyCitacKorCitacPrutok returns false for its node. Each
            // cast to CITACDATA or PRUTOKDATA comes after its Typ test, so short-circuiting keeps
            // the casts on matching objects.
            bool editable = !((jalnoNor.Typ == 32 || jalnoNor.Typ == 53) && ((PARAM.CITACDATA)xObj).TypEncoderu == 1) &&
                !(jalnoNor.Typ == 34 && (((PARAM.PRUTOKDATA)xObj).TypEncoderu == 1 || ((PARAM.PRUTOKDATA)xObj).TypEncoderu == 2)) &&
                !((jalnoNor.Typ == 32 || jalnoNor.Typ == 53) && ((PARAM.VELICINADATA)(PARAM.CITACDATA)xObj).Vstup == 0 && PARAM.Umi_Vlastnost(jalnoNor.KonstParametry, 23)) &&
                (jalnoNor.Typ != 34 || ParentObjectOf(xObj).Typ == 96 || !PARAM.ExistujeParovyCitacKorCitacPrutok(jalnoNor.OwnerTreeNodeStructure, true));
            SetAttributeReadOnly(xpropertyDesc, !editable);
        }

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026101135));
        if (xpropertyDesc != null)
        {
            // Follows the rule above with different terms. Typ 32 and 53 are also locked under
            // parents of Typ 121 or 143, and Typ 34 is locked for TypEncoderu 1 but not for 2.
            bool editable = !((jalnoNor.Typ == 32 || jalnoNor.Typ == 53) && (((PARAM.CITACDATA)xObj).TypEncoderu == 1 || ParentObjectOf(xObj).Typ == 121 || ParentObjectOf(xObj).Typ == 143)) &&
                !(jalnoNor.Typ == 34 && ((PARAM.PRUTOKDATA)xObj).TypEncoderu == 1) &&
                (jalnoNor.Typ != 34 || ParentObjectOf(xObj).Typ == 96 || !PARAM.ExistujeParovyCitacKorCitacPrutok(jalnoNor.OwnerTreeNodeStructure, true));
            SetAttributeReadOnly(xpropertyDesc, !editable);
        }

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026101142));
        if (xpropertyDesc != null)
            SetAttributeReadOnly(xpropertyDesc, HasTypeName(xObj, StringLookup.bh(-2026101163), StringLookup.bh(-2026101175)) ||
                jalnoNor.Typ == 32 || (jalnoNor.Typ == 53 && ((PARAM.CITACDATA)xObj).TypEncoderu == 1));

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026100831));
        // Extends the class-name list of the previous rule to nine names. The same property gets
        // its visibility separately at 181, so read-only and browsable are decided independently.
        if (xpropertyDesc != null)
            SetAttributeReadOnly(xpropertyDesc, HasTypeName(xObj, StringLookup.bh(-2026101163), StringLookup.bh(-2026101175), StringLookup.bh(-2026100848),
                    StringLookup.bh(-2026100857), StringLookup.bh(-2026100741), StringLookup.bh(-2026100756), StringLookup.bh(-2026100794),
                    StringLookup.bh(-2026100933), StringLookup.bh(-2026100976)) ||
                jalnoNor.Typ == 32 || (jalnoNor.Typ == 53 && ((PARAM.CITACDATA)xObj).TypEncoderu == 1));

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026100988));
        if (xpropertyDesc != null)
        {
            // The label is chosen from the concrete class name of the selected object, not from
            // its Typ.
            if (HasTypeName(xObj, StringLookup.bh(-2026100892), StringLookup.bh(-2026100907)))
                SetAttributeDisplayName(xpropertyDesc, StringLookup.bh(-2026100918));
            else
                SetAttributeDisplayName(xpropertyDesc, StringLookup.bh(-2026101579));
        }

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026101602));
        // The previous selection's descriptor serves only as a flag. When it is null,
        // UpdateAttributeBrowsable writes unconditionally.
        xpropertyDescOld = GetGridPropertyDesc(selGridItemOld, StringLookup.bh(-2026101602));
        if (xpropertyDesc != null)
        {
            // ParentObjectOf casts Parent to PARAM.OBJEKTDATA, so this rule needs the selected
            // object to have such a parent. A null parent throws when Typ is read.
            UpdateAttributeBrowsable(xpropertyDesc, xpropertyDescOld, ParentObjectOf(xObj).Typ != 29);

            // Typ 50, 51 and 52 share one label; every other Typ gets the second label.
            if (jalnoNor.Typ == 50 || jalnoNor.Typ == 51 || jalnoNor.Typ == 52)
                SetAttributeDisplayName(xpropertyDesc, StringLookup.bh(-2026101622));
            else
                SetAttributeDisplayName(xpropertyDesc, StringLookup.bh(-2026101513));
        }

        // Eighteen property names that are shown together only while PrepocetPodleNormy equals 6,
        // and hidden for every other value.
        string[] propertyArray = { StringLookup.bh(-2026101533), StringLookup.bh(-2026101527), StringLookup.bh(-2026101546), StringLookup.bh(-2026101540),
            StringLookup.bh(-2026101563), StringLookup.bh(-2026101710), StringLookup.bh(-2026101701), StringLookup.bh(-2026101722),
            StringLookup.bh(-2026101715), StringLookup.bh(-2026101736), StringLookup.bh(-2026101755), StringLookup.bh(-2026101642),
            StringLookup.bh(-2026101661), StringLookup.bh(-2026101652), StringLookup.bh(-2026101672), StringLookup.bh(-2026101692),
            StringLookup.bh(-2026101328), StringLookup.bh(-2026101316) };

        if (selGridItem != null && selGridItem.Value != null)
        {
            foreach (string propertyName in propertyArray)
            {
                // Looks the descriptor up directly instead of through GetGridPropertyDesc. The
                // null check on the enclosing block gives the same guarantee.
                xpropertyDesc = System.ComponentModel.TypeDescriptor.GetProperties(selGridItem.Value.GetType())[propertyName];
                xpropertyDescOld = GetGridPropertyDesc(selGridItemOld, propertyName);

                if (xpropertyDesc != null)
                    UpdateAttributeBrowsable(xpropertyDesc, xpropertyDescOld, ((PARAM.SYSTEMDATA)xObj).PrepocetPodleNormy == 6);
            }
        }

        // Worked trace of PrepocetPodleNormy through the next five rules. With 6: this property is
        // shown, the one at 151 is hidden, the one at 156 is hidden, the one at 162 is shown and
        // the one at 169 is shown. With 0: this one is hidden, 151 is hidden, 156 is shown only if
        // JePocitanaEnergie is set, and 162 and 169 are hidden.
        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026101335));
        xpropertyDescOld = GetGridPropertyDesc(selGridItemOld, StringLookup.bh(-2026101335));
        if (xpropertyDesc != null)
            UpdateAttributeBrowsable(xpropertyDesc, xpropertyDescOld, ((PARAM.SYSTEMDATA)xObj).PrepocetPodleNormy != 0);

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026101353));
        xpropertyDescOld = GetGridPropertyDesc(selGridItemOld, StringLookup.bh(-2026101353));
        if (xpropertyDesc != null)
            UpdateAttributeBrowsable(xpropertyDesc, xpropertyDescOld, ((PARAM.SYSTEMDATA)xObj).PrepocetPodleNormy != 0 && ((PARAM.SYSTEMDATA)xObj).PrepocetPodleNormy != 6);

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026101375));
        // With 2 or 4 the property is shown outright. With 3, 5, 7 or 0 it is shown only when
        // vlastnostiParametru.JePocitanaEnergie is true. With 1 or 6 it is hidden.
        xpropertyDescOld = GetGridPropertyDesc(selGridItemOld, StringLookup.bh(-2026101375));
        if (xpropertyDesc != null)
            UpdateAttributeBrowsable(xpropertyDesc, xpropertyDescOld, ((PARAM.SYSTEMDATA)xObj).PrepocetPodleNormy == 2 || ((PARAM.SYSTEMDATA)xObj).PrepocetPodleNormy == 4 ||
                (((PARAM.SYSTEMDATA)xObj).PrepocetPodleNormy == 3 || ((PARAM.SYSTEMDATA)xObj).PrepocetPodleNormy == 5 || ((PARAM.SYSTEMDATA)xObj).PrepocetPodleNormy == 7 || ((PARAM.SYSTEMDATA)xObj).PrepocetPodleNormy == 0) && vlastnostiParametru.JePocitanaEnergie);

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026101257));
        xpropertyDescOld = GetGridPropertyDesc(selGridItemOld, StringLookup.bh(-2026101257));
        if (xpropertyDesc != null)
            UpdateAttributeBrowsable(xpropertyDesc, xpropertyDescOld, ((PARAM.SYSTEMDATA)xObj).PrepocetPodleNormy == 6 || ((PARAM.SYSTEMDATA)xObj).PrepocetPodleNormy == 2);

        // Clearing xpropertyDescOld makes the next UpdateAttributeBrowsable write its value
        // unconditionally, because that method always writes when descOld is null.
        xpropertyDesc = null;
        xpropertyDescOld = null;
        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026101252));
        if (xpropertyDesc != null)
        {
            UpdateAttributeBrowsable(xpropertyDesc, xpropertyDescOld, ((PARAM.SYSTEMDATA)xObj).PrepocetPodleNormy == 1 || ((PARAM.SYSTEMDATA)xObj).PrepocetPodleNormy == 3 ||
                ((PARAM.SYSTEMDATA)xObj).PrepocetPodleNormy == 5 || ((PARAM.SYSTEMDATA)xObj).PrepocetPodleNormy == 6 || ((PARAM.SYSTEMDATA)xObj).PrepocetPodleNormy == 7);

            // Uses the version and capability of the treeStructure argument, not of the selected
            // object. Example: a reported version of 1.120 picks the first label even without
            // capability 25, while 1.119 picks it only when capability 25 is present.
            if (PARAM.GetVersionFW(treeStructure.KonstParametry) >= 1.120 || PARAM.Umi_Vlastnost(treeStructure.KonstParametry, 25))
                SetAttributeDisplayName(xpropertyDesc, StringLookup.bh(-2026101272));
            else
                SetAttributeDisplayName(xpropertyDesc, StringLookup.bh(-2026101257));
        }

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026100831));
        xpropertyDescOld = GetGridPropertyDesc(selGridItemOld, StringLookup.bh(-2026100831));
        // Hidden for two classes compared by exact name, so classes derived from them under other
        // names still show it.
        if (xpropertyDesc != null)
            UpdateAttributeBrowsable(xpropertyDesc, xpropertyDescOld, xObj.GetType().Name != StringLookup.bh(-2026105313) && xObj.GetType().Name != StringLookup.bh(-2026101295));

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026101305));
        xpropertyDescOld = GetGridPropertyDesc(selGridItemOld, StringLookup.bh(-2026101305));
        // Shown only for classes that PARAM.JeTridaZdedena reports as derived from the named
        // class.
        if (xpropertyDesc != null)
            UpdateAttributeBrowsable(xpropertyDesc, xpropertyDescOld, IsDerivedFrom(xObj, StringLookup.bh(-2026101455)));

        // These three rules reach a child of an expandable property. GetGridChildPropertyDesc
        // returns null if either level is missing, and the old descriptor is fetched along the
        // same path.
        xpropertyDesc = GetGridChildPropertyDesc(selGridItem, StringLookup.bh(-2026101468), StringLookup.bh(-2026101502));
        xpropertyDescOld = GetGridChildPropertyDesc(selGridItemOld, StringLookup.bh(-2026101468), StringLookup.bh(-2026101502));
        if (xpropertyDesc != null)
            UpdateAttributeBrowsable(xpropertyDesc, xpropertyDescOld, jalnoNor.Typ != 66);

        xpropertyDesc = GetGridChildPropertyDesc(selGridItem, StringLookup.bh(-2026101468), StringLookup.bh(-2026100583));
        xpropertyDescOld = GetGridChildPropertyDesc(selGridItemOld, StringLookup.bh(-2026101468), StringLookup.bh(-2026100583));
        if (xpropertyDesc != null)
            UpdateAttributeBrowsable(xpropertyDesc, xpropertyDescOld, jalnoNor.Typ != 62);

        xpropertyDesc = GetGridChildPropertyDesc(selGridItem, StringLookup.bh(-2026101468), StringLookup.bh(-2026101490));
        xpropertyDescOld = GetGridChildPropertyDesc(selGridItemOld, StringLookup.bh(-2026101468), StringLookup.bh(-2026101490));
        // Shown when the class either has one of two names exactly or derives from one of them.
        if (xpropertyDesc != null)
            UpdateAttributeBrowsable(xpropertyDesc, xpropertyDescOld, HasTypeName(xObj, StringLookup.bh(-2026101378), StringLookup.bh(-2026101424)) ||
                IsDerivedFrom(xObj, StringLookup.bh(-2026101378)) || IsDerivedFrom(xObj, StringLookup.bh(-2026101424)));

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026101433));
        if (xpropertyDesc != null)
        {
            // Reads the BrowsableAttribute of seven children of one expandable property. Each
            // named child must exist, because a missing child is dereferenced here. Each child
            // must also carry the attribute, because SetAttributesBrowsable does not check for
            // null.
            PropertyDescriptorCollection children = xpropertyDesc.GetChildProperties();
            BrowsableAttribute browsable1 = (BrowsableAttribute)children[StringLookup.bh(-2026095961)].Attributes[typeof(BrowsableAttribute)];
            BrowsableAttribute browsable2 = (BrowsableAttribute)children[StringLookup.bh(-2026095973)].Attributes[typeof(BrowsableAttribute)];
            BrowsableAttribute browsable3 = (BrowsableAttribute)children[StringLookup.bh(-2026095985)].Attributes[typeof(BrowsableAttribute)];
            BrowsableAttribute browsable4 = (BrowsableAttribute)children[StringLookup.bh(-2026095901)].Attributes[typeof(BrowsableAttribute)];
            BrowsableAttribute browsable5 = (BrowsableAttribute)children[StringLookup.bh(-2026095916)].Attributes[typeof(BrowsableAttribute)];
            BrowsableAttribute browsable6 = (BrowsableAttribute)children[StringLookup.bh(-2026095927)].Attributes[typeof(BrowsableAttribute)];
            BrowsableAttribute browsable7 = (BrowsableAttribute)children[StringLookup.bh(-2026096067)].Attributes[typeof(BrowsableAttribute)];
            // The array lists browsable5 before browsable4. So the fourth flag of every
            // SetAttributesBrowsable call below sets the fifth looked-up child, and the fifth flag
            // sets the fourth child.
            BrowsableAttribute[] childAttributes = { browsable1, browsable2, browsable3, browsable5, browsable4, browsable6, browsable7 };

            if (IsDerivedFrom(xObj, StringLookup.bh(-2026108325)))
            {
                // The Typ groups are tested in sequence and overlap, so a later matching group
                // overwrites an earlier one. Example: Typ 70 matches the group at 234 and then
                // 236, ending with the first, sixth and seventh children shown. Typ 85 matches 228
                // and then 230, ending with only the second and third shown. A Typ in no group
                // leaves all seven flags as the previous object left them.
                if (IsOfType(xObj, 30, 58, 56, 50, 36, 47, 74, 75, 34, 35, 87))
                    SetAttributesBrowsable(childAttributes, true, true, true, true, false, false, false);
                if (IsOfType(xObj, 32, 53, 49, 45, 54, 33, 46, 68, 79, 69, 77, 78, 59))
                    SetAttributesBrowsable(childAttributes, true, true, true, false, true, false, false);
                if (IsOfType(xObj, 67, 57, 52, 72, 73))
                    SetAttributesBrowsable(childAttributes, true, true, true, false, false, false, false);
                if (IsOfType(xObj, 80, 84, 83, 85))
                    SetAttributesBrowsable(childAttributes, true, true, false, false, false, false, false);
                if (IsOfType(xObj, 81, 86, 82, 85))
                    SetAttributesBrowsable(childAttributes, false, true, true, false, false, false, false);
                if (IsOfType(xObj, 65))
                    SetAttributesBrowsable(childAttributes, true, false, false, false, false, false, false);
                if (IsOfType(xObj, 31, 55, 51, 61, 62, 66, 70, 48))
                    SetAttributesBrowsable(childAttributes, true, false, false, false, false, true, false);
                if (IsOfType(xObj, 70))
                    SetAttributesBrowsable(childAttributes, true, false, false, false, false, true, true);
                if (IsOfType(xObj, 64))
                    SetAttributesBrowsable(childAttributes, false, false, false, false, false, true, false);
            }
        }

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026096108));
        // Shown for any of the listed base classes except on objects of Typ 57. The outer
        // base-class test must also pass.
        if (xpropertyDesc != null && IsDerivedFrom(xObj, StringLookup.bh(-2026108325)))
            SetAttributeBrowsable(xpropertyDesc, jalnoNor.Typ != 57 && (IsDerivedFrom(xObj, StringLookup.bh(-2026105313)) || IsDerivedFrom(xObj, StringLookup.bh(-2026096011)) ||
                IsDerivedFrom(xObj, StringLookup.bh(-2026096024)) || IsDerivedFrom(xObj, StringLookup.bh(-2026096034)) || IsDerivedFrom(xObj, StringLookup.bh(-2026100857)) ||
                IsDerivedFrom(xObj, StringLookup.bh(-2026101163)) || IsDerivedFrom(xObj, StringLookup.bh(-2026101175)) || IsDerivedFrom(xObj, StringLookup.bh(-2026100848)) ||
                IsDerivedFrom(xObj, StringLookup.bh(-2026100741)) || IsDerivedFrom(xObj, StringLookup.bh(-2026100756)) || IsDerivedFrom(xObj, StringLookup.bh(-2026101295)) ||
                IsDerivedFrom(xObj, StringLookup.bh(-2026100933)) || IsDerivedFrom(xObj, StringLookup.bh(-2026100976))));

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026096050));
        // Hidden for Typ 64 and for objects derived from either of the two named classes.
        if (xpropertyDesc != null && IsDerivedFrom(xObj, StringLookup.bh(-2026108325)))
            SetAttributeBrowsable(xpropertyDesc, jalnoNor.Typ != 64 && !IsDerivedFrom(xObj, StringLookup.bh(-2026100933)) && !IsDerivedFrom(xObj, StringLookup.bh(-2026100976)));

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026095699));
        // This property is made browsable here and read-only in the next rule. It is hidden for
        // Typ 61, 62 and 66.
        if (xpropertyDesc != null && IsDerivedFrom(xObj, StringLookup.bh(-2026101378)))
            SetAttributeBrowsable(xpropertyDesc, jalnoNor.Typ != 61 && jalnoNor.Typ != 62 && jalnoNor.Typ != 66);

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026095699));
        // && binds tighter than ||. So Typ 31 is locked when Vstup is at most 2 under a parent of
        // Typ 42, or whenever the parent's type properties set JePodsystem or JePristroj, whatever
        // Vstup is. Every other Typ stays writable.
        if (xpropertyDesc != null && IsDerivedFrom(xObj, StringLookup.bh(-2026101378)))
            SetAttributeReadOnly(xpropertyDesc, jalnoNor.Typ == 31 && (((PARAM.VELICINADATA)xObj).Vstup <= 2 && ParentObjectOf(xObj).Typ == 42 ||
                PARAM.DejVlastnostiTypu(ParentObjectOf(xObj).Typ).JePodsystem || PARAM.DejVlastnostiTypu(ParentObjectOf(xObj).Typ).JePristroj));

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026095729));
        if (xpropertyDesc != null && IsDerivedFrom(xObj, StringLookup.bh(-2026108325)))
        {
            // The parenthesised alternatives need Typ 32 or 53, or Typ 34, with bit 32 of
            // BitControl clear, TypEncoderu 0, and Vstup below twice the parent's PocetImpSmer.
            // For example, PocetImpSmer 2 admits Vstup 0 to 3. The parent must not be flagged
            // JePodsystem or JePristroj. The last term reads value 128 of VlastnostiPristroje[2],
            // bit 23 at eight bits per byte, only when PocetBituVlastnostiPristroje exceeds 23.
            bool browsable = ((jalnoNor.Typ == 32 || jalnoNor.Typ == 53) && (((PARAM.VELICINADATA)(PARAM.CITACDATA)xObj).BitControl & 32) == 0 && ((PARAM.CITACDATA)xObj).TypEncoderu == 0 &&
                    ((PARAM.VELICINADATA)(PARAM.CITACDATA)xObj).Vstup < PARAM.DejVlastnostiZarizeni(ParentObjectOf(xObj).Typ).PocetImpSmer * 2 ||
                jalnoNor.Typ == 34 && (((PARAM.VELICINADATA)(PARAM.PRUTOKDATA)xObj).BitControl & 32) == 0 && ((PARAM.PRUTOKDATA)xObj).TypEncoderu == 0 &&
                    ((PARAM.VELICINADATA)(PARAM.PRUTOKDATA)xObj).Vstup < PARAM.DejVlastnostiZarizeni(ParentObjectOf(xObj).Typ).PocetImpSmer * 2) &&
                !PARAM.DejVlastnostiTypu(ParentObjectOf(xObj).Typ).JePodsystem && !PARAM.DejVlastnostiTypu(ParentObjectOf(xObj).Typ).JePristroj &&
                (jalnoNor.KonstParametry.PocetBituVlastnostiPristroje <= 23 || !((jalnoNor.KonstParametry.VlastnostiPristroje[2] & 128) > 0));
            SetAttributeBrowsable(xpropertyDesc, browsable);
        }

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026095729));
        if (xpropertyDesc != null && IsDerivedFrom(xObj, StringLookup.bh(-2026108325)))
        {
            PARAM.OBJEKTDATA parent = ParentObjectOf(xObj);
            // ZjistiObsazeniVstupu runs for the parent's node before the ObsazeniVstupuCITAC and
            // ObsazeniVstupuPRUTOK arrays are read below, so those reads follow it within this
            // call.
            vlastnostiParametru.ZjistiObsazeniVstupu(treeStructure, parent.OwnerTreeNodeStructure);
            PARAM.VELICINADATA velicina = (PARAM.VELICINADATA)xObj;
            bool editable = false;
            if (jalnoNor.Typ == 34)
            {
                // For Typ 34 the input counts as free only under parents other than Typ 93, 99 and
                // 96, and only when PARAM.ExistujeParovyCitacSmerPrutok returns false. That call
                // passes false, whereas the call after an edit at 652 passes true.
                bool volnyVstup = parent.Typ != 93 && parent.Typ != 99 && parent.Typ != 96 && !PARAM.ExistujeParovyCitacSmerPrutok(jalnoNor.OwnerTreeNodeStructure, false);
                // Bit 64 of BitControl alone makes the property editable. Otherwise the next
                // input, Vstup + 1, must pass PARAM.VstupVyhovuje or be occupied in either array;
                // Vstup must be even; and PRUTOK slot Vstup + 1 must be zero. Example: Vstup 2
                // checks slot 3 and can pass, while Vstup 3 is odd and stays locked unless bit 64
                // is set. Vstup + 1 must lie within both arrays.
                editable = volnyVstup && ((velicina.BitControl & 64) > 0 ||
                    (PARAM.VstupVyhovuje((byte)(velicina.Vstup + 1), jalnoNor.Typ, parent.Typ, vlastnostiParametru) || vlastnostiParametru.ObsazeniVstupuCITAC[velicina.Vstup + 1] > 0 || vlastnostiParametru.ObsazeniVstupuPRUTOK[velicina.Vstup + 1] > 0) &&
                    velicina.Vstup % 2 == 0 && vlastnostiParametru.ObsazeniVstupuPRUTOK[velicina.Vstup + 1] == 0);
            }
            else
            {
                // Applies the same test for Typ 32 and 53, but the free-slot term is replaced by
                // Vstup below twice the parent's PocetImpSmer. With PocetImpSmer 2, only Vstup 0
                // and 2 can qualify through this branch.
                editable = (velicina.BitControl & 64) > 0 ||
                    (PARAM.VstupVyhovuje((byte)(velicina.Vstup + 1), jalnoNor.Typ, parent.Typ, vlastnostiParametru) || vlastnostiParametru.ObsazeniVstupuCITAC[velicina.Vstup + 1] > 0 || vlastnostiParametru.ObsazeniVstupuPRUTOK[velicina.Vstup + 1] > 0) &&
                    velicina.Vstup % 2 == 0 && velicina.Vstup < PARAM.DejVlastnostiZarizeni(parent.Typ).PocetImpSmer * 2;
            }
            SetAttributeReadOnly(xpropertyDesc, !editable);
        }

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026095637));
        // Shown only for Typ 57.
        if (xpropertyDesc != null && IsDerivedFrom(xObj, StringLookup.bh(-2026108325)))
            SetAttributeBrowsable(xpropertyDesc, jalnoNor.Typ == 57);

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026095666));
        // Shown only for Typ 50, 51 and 52.
        if (xpropertyDesc != null && IsDerivedFrom(xObj, StringLookup.bh(-2026108325)))
            SetAttributeBrowsable(xpropertyDesc, jalnoNor.Typ == 50 || jalnoNor.Typ == 51 || jalnoNor.Typ == 52);

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026095832));
        // Shown only for Typ 96, and only on classes derived from the named base.
        if (xpropertyDesc != null && IsDerivedFrom(xObj, StringLookup.bh(-2026101455)))
            SetAttributeBrowsable(xpropertyDesc, jalnoNor.Typ == 96);

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026095865));
        // Shown only for Typ 45 and 54.
        if (xpropertyDesc != null && IsDerivedFrom(xObj, StringLookup.bh(-2026108325)))
            SetAttributeBrowsable(xpropertyDesc, (jalnoNor.Typ == 45 || jalnoNor.Typ == 54) && jalnoNor.Typ != 96);

        // PocetBituVlastnostiPristroje above 21 guards the read of value 32 in byte 2, which is
        // bit 21 at eight bits per byte. The next two rules use the same scheme for bit 16, value
        // 1 in byte 2, and apply only to Typ 32 and 53.
        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026095786));
        if (xpropertyDesc != null && IsDerivedFrom(xObj, StringLookup.bh(-2026096034)))
            SetAttributeBrowsable(xpropertyDesc, (jalnoNor.Typ == 32 || jalnoNor.Typ == 53) &&
                (jalnoNor.KonstParametry.PocetBituVlastnostiPristroje > 21 && (jalnoNor.KonstParametry.VlastnostiPristroje[2] & 32) > 0));

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026095800));
        if (xpropertyDesc != null && IsDerivedFrom(xObj, StringLookup.bh(-2026096034)))
            SetAttributeBrowsable(xpropertyDesc, (jalnoNor.Typ == 32 || jalnoNor.Typ == 53) &&
                (jalnoNor.KonstParametry.PocetBituVlastnostiPristroje > 16 && (jalnoNor.KonstParametry.VlastnostiPristroje[2] & 1) > 0));

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026096449));
        if (xpropertyDesc != null && IsDerivedFrom(xObj, StringLookup.bh(-2026096034)))
            SetAttributeBrowsable(xpropertyDesc, (jalnoNor.Typ == 32 || jalnoNor.Typ == 53) &&
                (jalnoNor.KonstParametry.PocetBituVlastnostiPristroje > 16 && (jalnoNor.KonstParametry.VlastnostiPristroje[2] & 1) > 0));

        // Bit 13, value 32 in byte 1, turns this property on, while bit 23, value 128 in byte 2,
        // turns it off. Each bit is consulted only when the reported bit count exceeds its
        // position.
        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026096465));
        if (xpropertyDesc != null && IsDerivedFrom(xObj, SystemClassName))
            SetAttributeBrowsable(xpropertyDesc, jalnoNor.KonstParametry.PocetBituVlastnostiPristroje > 13 && (jalnoNor.KonstParametry.VlastnostiPristroje[1] & 32) > 0 &&
                (jalnoNor.KonstParametry.PocetBituVlastnostiPristroje <= 23 || !((jalnoNor.KonstParametry.VlastnostiPristroje[2] & 128) > 0)));

        // Shown when bit 23 (byte 2, value 128) or bit 34 (byte 4, value 4) is set within the
        // reported bit count.
        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026096415));
        if (xpropertyDesc != null && IsDerivedFrom(xObj, SystemClassName))
            SetAttributeBrowsable(xpropertyDesc, jalnoNor.KonstParametry.PocetBituVlastnostiPristroje > 23 && (jalnoNor.KonstParametry.VlastnostiPristroje[2] & 128) > 0 ||
                jalnoNor.KonstParametry.PocetBituVlastnostiPristroje > 34 && (jalnoNor.KonstParametry.VlastnostiPristroje[4] & 4) > 0);

        // Depends only on bit 13, the same test as the first term two rules above.
        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026096439));
        if (xpropertyDesc != null && IsDerivedFrom(xObj, SystemClassName))
            SetAttributeBrowsable(xpropertyDesc, jalnoNor.KonstParametry.PocetBituVlastnostiPristroje > 13 && (jalnoNor.KonstParametry.VlastnostiPristroje[1] & 32) > 0);

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026096600));
        if (xpropertyDesc != null && IsDerivedFrom(xObj, SystemClassName))
        {
            // Casting through PARAM.SYSTEMDATA throws for objects not of that type. The
            // IsDerivedFrom test on the line above limits this block to system-class objects.
            PARAM.OBJEKTDATA systemObjekt = (PARAM.OBJEKTDATA)(PARAM.SYSTEMDATA)xObj;
            // Shown for five system Typ values, and only while capability 38 is absent.
            SetAttributeBrowsable(xpropertyDesc, (systemObjekt.Typ == 103 || systemObjekt.Typ == 112 || systemObjekt.Typ == 117 || systemObjekt.Typ == 120 || systemObjekt.Typ == 142) &&
                !PARAM.Umi_Vlastnost(systemObjekt.KonstParametry, 38));
        }

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026096640));
        if (xpropertyDesc != null && IsDerivedFrom(xObj, SystemClassName))
        {
            PARAM.OBJEKTDATA systemObjekt = (PARAM.OBJEKTDATA)(PARAM.SYSTEMDATA)xObj;
            SetAttributeBrowsable(xpropertyDesc, systemObjekt.Typ != 120 && systemObjekt.Typ != 142 && !PARAM.Umi_Vlastnost(systemObjekt.KonstParametry, 38));
            // Always locked for Typ 15. For Typ 112 and 117 it is locked once bit 16 of
            // BitControl0 is set. Every other Typ is editable.
            bool editable = jalnoNor.Typ != 15 && (jalnoNor.Typ != 112 && jalnoNor.Typ != 117 || (((PARAM.SYSTEMDATA)xObj).BitControl0 & 16) == 0);
            SetAttributeReadOnly(xpropertyDesc, !editable);
        }

        // These two names are shown while capability 38 is absent, and the twenty names below are
        // shown only while it is present, so on a system object the two sets are complementary.
        string[] systemPropertyArray = { StringLookup.bh(-2026096524), StringLookup.bh(-2026096537) };

        foreach (string propertyName in systemPropertyArray)
        {
            xpropertyDesc = GetGridPropertyDesc(selGridItem, propertyName);
            if (xpropertyDesc != null && IsDerivedFrom(xObj, SystemClassName))
                SetAttributeBrowsable(xpropertyDesc, !PARAM.Umi_Vlastnost(((PARAM.OBJEKTDATA)(PARAM.SYSTEMDATA)xObj).KonstParametry, 38));
        }

        string[] systemPropertyArrayNew = { StringLookup.bh(-2026096572), StringLookup.bh(-2026096195), StringLookup.bh(-2026096230), StringLookup.bh(-2026096143),
            StringLookup.bh(-2026096166), StringLookup.bh(-2026096325), StringLookup.bh(-2026096344), StringLookup.bh(-2026096359),
            StringLookup.bh(-2026096372), StringLookup.bh(-2026096279), StringLookup.bh(-2026096314), StringLookup.bh(-2026094921),
            StringLookup.bh(-2026094940), StringLookup.bh(-2026094949), StringLookup.bh(-2026094860), StringLookup.bh(-2026094867),
            StringLookup.bh(-2026094910), StringLookup.bh(-2026095053), StringLookup.bh(-2026095066), StringLookup.bh(-2026095101) };

        foreach (string propertyName in systemPropertyArrayNew)
        {
            xpropertyDesc = GetGridPropertyDesc(selGridItem, propertyName);
            if (xpropertyDesc != null && IsDerivedFrom(xObj, SystemClassName))
                SetAttributeBrowsable(xpropertyDesc, PARAM.Umi_Vlastnost(((PARAM.OBJEKTDATA)(PARAM.SYSTEMDATA)xObj).KonstParametry, 38));
        }

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026094984));
        // The modem rules apply only to objects accepted by IsModemOwner. Visibility usually comes
        // from ModemPropertyVisible, which moves the property between system and modem objects
        // according to capability 38.
        if (xpropertyDesc != null && IsModemOwner(xObj))
            SetAttributeBrowsable(xpropertyDesc, ModemPropertyVisible(xObj));

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026095016));
        // Read-only unless HasModem finds a TypModemu above zero. With TypModemu 0, the property
        // is shown where capability 38 places it but cannot be edited.
        if (xpropertyDesc != null && IsModemOwner(xObj))
        {
            SetAttributeBrowsable(xpropertyDesc, ModemPropertyVisible(xObj));
            SetAttributeReadOnly(xpropertyDesc, !HasModem(xObj));
        }

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026094666));
        if (xpropertyDesc != null && IsModemOwner(xObj))
        {
            SetAttributeBrowsable(xpropertyDesc, ModemPropertyVisible(xObj));
            SetAttributeReadOnly(xpropertyDesc, !HasModem(xObj));
        }

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026094678));
        if (xpropertyDesc != null && IsModemOwner(xObj))
        {
            SetAttributeBrowsable(xpropertyDesc, ModemPropertyVisible(xObj));
            SetAttributeReadOnly(xpropertyDesc, !HasModem(xObj));
        }

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026094690));
        if (xpropertyDesc != null && IsModemOwner(xObj))
        {
            SetAttributeBrowsable(xpropertyDesc, ModemPropertyVisible(xObj));
            SetAttributeReadOnly(xpropertyDesc, !HasModem(xObj));
        }

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026094602));
        if (xpropertyDesc != null && IsModemOwner(xObj))
        {
            // Uses SystemPropertyVisible, so this one is shown only on system objects without
            // capability 38 and never on a modem object.
            SetAttributeBrowsable(xpropertyDesc, SystemPropertyVisible(xObj));
            SetAttributeReadOnly(xpropertyDesc, !HasModem(xObj));
        }

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026094640));
        if (xpropertyDesc != null && IsModemOwner(xObj))
            SetAttributeBrowsable(xpropertyDesc, ModemPropertyVisible(xObj));

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026094642));
        if (xpropertyDesc != null && IsModemOwner(xObj))
            SetAttributeBrowsable(xpropertyDesc, SystemPropertyVisible(xObj));

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026094811));
        if (xpropertyDesc != null && IsModemOwner(xObj))
        {
            SetAttributeBrowsable(xpropertyDesc, ModemPropertyVisible(xObj));
            SetAttributeReadOnly(xpropertyDesc, !HasModem(xObj));
        }

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026094823));
        // Visible only while TypModemu is 2 or 5, on either class.
        if (xpropertyDesc != null && IsModemOwner(xObj))
            SetAttributeBrowsable(xpropertyDesc, IsModemType(xObj, 2, 5));

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026094734));
        if (xpropertyDesc != null && IsModemOwner(xObj))
        {
            SetAttributeBrowsable(xpropertyDesc, ModemPropertyVisible(xObj));
            // Editable only while ModemSendsSmsAlarm holds: both SMS and alarm flags set and
            // TypModemu 4 or 2.
            SetAttributeReadOnly(xpropertyDesc, !ModemSendsSmsAlarm(xObj));
        }

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026094723));
        if (xpropertyDesc != null && IsModemOwner(xObj))
        {
            SetAttributeBrowsable(xpropertyDesc, ModemPropertyVisible(xObj));
            // Editable for TypModemu 2, 3, 4 or 5; TypModemu 0, 1 or any other value locks it.
            SetAttributeReadOnly(xpropertyDesc, !IsModemType(xObj, 3, 4, 5, 2));
        }

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026094741));
        if (xpropertyDesc != null && IsModemOwner(xObj))
        {
            SetAttributeBrowsable(xpropertyDesc, ModemPropertyVisible(xObj));
            SetAttributeReadOnly(xpropertyDesc, !IsModemType(xObj, 5, 2));
        }

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026094775));
        if (xpropertyDesc != null && IsModemOwner(xObj))
        {
            SetAttributeBrowsable(xpropertyDesc, ModemPropertyVisible(xObj));
            SetAttributeReadOnly(xpropertyDesc, !ModemSendsDiagnostics(xObj));
        }

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026095450));
        if (xpropertyDesc != null && IsModemOwner(xObj))
        {
            SetAttributeBrowsable(xpropertyDesc, ModemPropertyVisible(xObj));
            SetAttributeReadOnly(xpropertyDesc, !ModemSendsDiagnostics(xObj));
        }

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026095463));
        if (xpropertyDesc != null && IsModemOwner(xObj))
        {
            SetAttributeBrowsable(xpropertyDesc, ModemPropertyVisible(xObj));
            SetAttributeReadOnly(xpropertyDesc, !ModemSendsAlarm(xObj));
        }

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026095475));
        if (xpropertyDesc != null && IsModemOwner(xObj))
        {
            SetAttributeBrowsable(xpropertyDesc, ModemPropertyVisible(xObj));
            SetAttributeReadOnly(xpropertyDesc, !ModemSendsAlarm(xObj));
        }

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026095389));
        if (xpropertyDesc != null && IsModemOwner(xObj))
        {
            SetAttributeBrowsable(xpropertyDesc, SystemPropertyVisible(xObj));
            SetAttributeReadOnly(xpropertyDesc, !IsModemType(xObj, 5, 2));
        }

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026095394));
        if (xpropertyDesc != null && IsModemOwner(xObj))
            SetAttributeBrowsable(xpropertyDesc, ModemPropertyVisible(xObj));

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026095567));
        if (xpropertyDesc != null && IsModemOwner(xObj))
            SetAttributeBrowsable(xpropertyDesc, SystemPropertyVisible(xObj));

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026095575));
        if (xpropertyDesc != null && IsModemOwner(xObj))
            SetAttributeBrowsable(xpropertyDesc, ModemPropertyVisible(xObj));

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026095595));
        if (xpropertyDesc != null && IsModemOwner(xObj))
            SetAttributeBrowsable(xpropertyDesc, SystemPropertyVisible(xObj));

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026095610));
        if (xpropertyDesc != null && IsModemOwner(xObj))
            SetAttributeBrowsable(xpropertyDesc, SystemPropertyVisible(xObj));

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026095501));
        if (xpropertyDesc != null && IsModemOwner(xObj))
        {
            SetAttributeBrowsable(xpropertyDesc, SystemPropertyVisible(xObj));
            SetAttributeReadOnly(xpropertyDesc, !IsModemType(xObj, 5, 2));
        }

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026095517));
        if (xpropertyDesc != null && IsModemOwner(xObj))
        {
            SetAttributeBrowsable(xpropertyDesc, ModemPropertyVisible(xObj));
            SetAttributeReadOnly(xpropertyDesc, !HasModem(xObj));
        }

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026095524));
        if (xpropertyDesc != null && IsModemOwner(xObj))
        {
            SetAttributeBrowsable(xpropertyDesc, ModemPropertyVisible(xObj));
            SetAttributeReadOnly(xpropertyDesc, !HasModem(xObj));
        }

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026095173));
        if (xpropertyDesc != null && IsModemOwner(xObj))
        {
            SetAttributeBrowsable(xpropertyDesc, ModemPropertyVisible(xObj));
            SetAttributeReadOnly(xpropertyDesc, !IsModemType(xObj, 5, 2));
        }

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026095186));
        if (xpropertyDesc != null && IsModemOwner(xObj))
        {
            SetAttributeBrowsable(xpropertyDesc, ModemPropertyVisible(xObj));
            SetAttributeReadOnly(xpropertyDesc, !IsModemType(xObj, 5, 2));
        }

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026095204));
        if (xpropertyDesc != null && (IsDerivedFrom(xObj, SystemClassName) || IsDerivedFrom(xObj, ModemClassName)))
        {
            // Shown on system objects of Typ 112 or 117, or on modem objects whose grandparent
            // (parent of the parent) has Typ 134 or 128. The grandparent cast through object and
            // PARAM.SYSTEMDATA needs that ancestor to be of that type.
            SetAttributeBrowsable(xpropertyDesc, IsDerivedFrom(xObj, SystemClassName) && (((PARAM.OBJEKTDATA)(PARAM.SYSTEMDATA)xObj).Typ == 112 || ((PARAM.OBJEKTDATA)(PARAM.SYSTEMDATA)xObj).Typ == 117) ||
                IsDerivedFrom(xObj, ModemClassName) && (((PARAM.OBJEKTDATA)(PARAM.SYSTEMDATA)(object)ParentObjectOf(ParentObjectOf(xObj))).Typ == 134 ||
                    ((PARAM.OBJEKTDATA)(PARAM.SYSTEMDATA)(object)ParentObjectOf(ParentObjectOf(xObj))).Typ == 128));
            SetAttributeReadOnly(xpropertyDesc, !HasModem(xObj));
        }

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026095136));
        if (xpropertyDesc != null && IsModemOwner(xObj))
        {
            SetAttributeBrowsable(xpropertyDesc, ModemPropertyVisible(xObj));
            SetAttributeReadOnly(xpropertyDesc, !HasModem(xObj));
        }

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026095161));
        if (xpropertyDesc != null && IsModemOwner(xObj))
        {
            SetAttributeBrowsable(xpropertyDesc, ModemPropertyVisible(xObj));
            SetAttributeReadOnly(xpropertyDesc, !ModemSendsAlarm(xObj));
        }

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026095323));
        if (xpropertyDesc != null && IsModemOwner(xObj))
        {
            SetAttributeBrowsable(xpropertyDesc, ModemPropertyVisible(xObj));
            SetAttributeReadOnly(xpropertyDesc, !HasModem(xObj));
        }

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026095354));
        if (xpropertyDesc != null && IsModemOwner(xObj))
        {
            // Has two alternatives. A system object qualifies without capability 38, when it is
            // not Typ 15 or 108, and either is not Typ 112, 117, 120 or 142 or has bit 16 of
            // BitControl0 clear. A modem object qualifies with capability 38 when its grandparent
            // passes the same Typ test or the modem's own bit 16 of BitControl0 is clear.
            SetAttributeBrowsable(xpropertyDesc, IsDerivedFrom(xObj, SystemClassName) && !PARAM.Umi_Vlastnost(((PARAM.OBJEKTDATA)(PARAM.SYSTEMDATA)xObj).KonstParametry, 38) &&
                    ((PARAM.OBJEKTDATA)(PARAM.SYSTEMDATA)xObj).Typ != 15 && ((PARAM.OBJEKTDATA)(PARAM.SYSTEMDATA)xObj).Typ != 108 &&
                    (((PARAM.OBJEKTDATA)(PARAM.SYSTEMDATA)xObj).Typ != 112 && ((PARAM.OBJEKTDATA)(PARAM.SYSTEMDATA)xObj).Typ != 117 &&
                        ((PARAM.OBJEKTDATA)(PARAM.SYSTEMDATA)xObj).Typ != 120 && ((PARAM.OBJEKTDATA)(PARAM.SYSTEMDATA)xObj).Typ != 142 || (((PARAM.SYSTEMDATA)xObj).BitControl0 & 16) <= 0) ||
                IsDerivedFrom(xObj, ModemClassName) && PARAM.Umi_Vlastnost(jalnoNor.KonstParametry, 38) &&
                    (ParentObjectOf(ParentObjectOf(xObj)).Typ != 112 && ParentObjectOf(ParentObjectOf(xObj)).Typ != 117 &&
                        ParentObjectOf(ParentObjectOf(xObj)).Typ != 120 && ParentObjectOf(ParentObjectOf(xObj)).Typ != 142 || !((((PARAM.MODEMDATA)xObj).BitControl0 & 16) > 0)));
            SetAttributeReadOnly(xpropertyDesc, !HasModem(xObj));
        }

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026095264));
        // Shown only when capability 25 is present.
        if (xpropertyDesc != null && IsDerivedFrom(xObj, SystemClassName))
            SetAttributeBrowsable(xpropertyDesc, PARAM.Umi_Vlastnost(((PARAM.OBJEKTDATA)(PARAM.SYSTEMDATA)xObj).KonstParametry, 25));

        // Shown for Typ 32, 53 and 34 under a parent that is not Typ 96 or 97 and is not flagged
        // JePodsystem or JePristroj, and only without capability 23.
        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026095273));
        if (xpropertyDesc != null && (IsDerivedFrom(xObj, StringLookup.bh(-2026096034)) || IsDerivedFrom(xObj, StringLookup.bh(-2026095291))))
            SetAttributeBrowsable(xpropertyDesc, (jalnoNor.Typ == 32 || jalnoNor.Typ == 53 || jalnoNor.Typ == 34) &&
                (ParentObjectOf(xObj).Typ != 96 && ParentObjectOf(xObj).Typ != 97 && !PARAM.DejVlastnostiTypu(ParentObjectOf(xObj).Typ).JePodsystem && !PARAM.DejVlastnostiTypu(ParentObjectOf(xObj).Typ).JePristroj) &&
                !PARAM.Umi_Vlastnost(jalnoNor.KonstParametry, 23));

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026095273));
        // Whenever this rule applies, the ReadOnlyAttribute of the same property is set to false.
        if (xpropertyDesc != null && (IsDerivedFrom(xObj, StringLookup.bh(-2026096034)) || IsDerivedFrom(xObj, StringLookup.bh(-2026095291))))
            SetAttributeReadOnly(xpropertyDesc, false);

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026097990));
        // Writable only when Mod is 1, on objects of that exact class name. The third rule unlocks
        // for Mod 2 instead, so any Mod other than 1 or 2 locks all three.
        if (xpropertyDesc != null && xObj.GetType().Name == StringLookup.bh(-2026098006))
            SetAttributeReadOnly(xpropertyDesc, !(((PARAM.SYNCHRCASUDATA)xObj).Mod == 1));

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026098017));
        if (xpropertyDesc != null && xObj.GetType().Name == StringLookup.bh(-2026098006))
            SetAttributeReadOnly(xpropertyDesc, !(((PARAM.SYNCHRCASUDATA)xObj).Mod == 1));

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026098033));
        if (xpropertyDesc != null && xObj.GetType().Name == StringLookup.bh(-2026098006))
            SetAttributeReadOnly(xpropertyDesc, !(((PARAM.SYNCHRCASUDATA)xObj).Mod == 2));

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026108038));
        xpropertyDescOld = GetGridPropertyDesc(selGridItemOld, StringLookup.bh(-2026108038));
        // Hidden only on objects whose class name exactly matches the named class.
        if (xpropertyDesc != null)
            UpdateAttributeBrowsable(xpropertyDesc, xpropertyDescOld, xObj.GetType().Name != StringLookup.bh(-2026105313));

        xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026097952));
        if (xpropertyDesc != null && IsDerivedFrom(xObj, StringLookup.bh(-2026100794)))
            SetAttributeBrowsable(xpropertyDesc, jalnoNor.Typ != 87);

        // Post-edit block, reached only for value changes. It works on the object owning the
        // edited row, recomputes dependent data after specific edits, and updates one label. This
        // method does not refresh the grid on this path.
        if (e.GetType().Name == "PropertyValueChangedEventArgs")
        {
            PropertyValueChangedEventArgs valueChangedArgs = (PropertyValueChangedEventArgs)e;
            Object changedObject = selGridItemParentOld.Value;
            Object oldValue = valueChangedArgs.OldValue;
            Object newValue = valueChangedArgs.ChangedItem.Value;

            if (changedObject != null && IsOfType(changedObject, 34, 32, 53))
            {
                string changedName = valueChangedArgs.ChangedItem.PropertyDescriptor.Name;
                // For Typ 34, 32 and 53, editing one of the three properties that also drive the
                // read-only rules at 76, 86 and 100 calls PARAM.PrepisDoOdvozeneVeliciny for the
                // object's owner tree and node.
                if ((changedName == StringLookup.bh(-2026101204) || changedName == StringLookup.bh(-2026101135) || changedName == StringLookup.bh(-2026100831)) && newValue != oldValue)
                    PARAM.PrepisDoOdvozeneVeliciny(((PARAM.OBJEKTDATA)changedObject).OwnerTreeStructure, ((PARAM.OBJEKTDATA)changedObject).OwnerTreeNodeStructure, true);

                if (valueChangedArgs.ChangedItem.PropertyDescriptor.Name == StringLookup.bh(-2026100831) && newValue != oldValue)
                    PARAM.PrepisDoOdvozeneVeliciny(((PARAM.OBJEKTDATA)changedObject).OwnerTreeStructure, ((PARAM.OBJEKTDATA)changedObject).OwnerTreeNodeStructure, true);
            }

            newValue = valueChangedArgs.ChangedItem.Value;
            if (changedObject != null && IsOfType(changedObject, 34, 32, 53))
            {
                if (valueChangedArgs.ChangedItem.PropertyDescriptor.Name == StringLookup.bh(-2026095729) && newValue != oldValue)
                {
                    // After the property from the rules at 264 and 276 changes on one of these
                    // types, both pairing checks are rerun for the object's node with true, unlike
                    // the false used when editability is computed at 285.
                    PARAM.ExistujeParovyCitacSmerPrutok(((PARAM.OBJEKTDATA)changedObject).OwnerTreeNodeStructure, true);
                    PARAM.ExistujeParovyCitacSmerCitac(((PARAM.OBJEKTDATA)changedObject).OwnerTreeNodeStructure, true);
                }
            }

            newValue = valueChangedArgs.ChangedItem.Value;
            if (changedObject != null && ((PARAM.OBJEKTDATA)changedObject).Typ == 52)
            {
                if (valueChangedArgs.ChangedItem.PropertyDescriptor.Name == StringLookup.bh(-2026097960) && newValue != oldValue)
                {
                    // The descriptor is looked up on the edited object's own row, because
                    // selGridItem is null for value changes.
                    xpropertyDesc = GetGridPropertyDesc(selGridItemParentOld, StringLookup.bh(-2026098125));
                    if (xpropertyDesc != null)
                    {
                        // The label depends on the exact class name together with bit 1 of
                        // BitControl0. Any other class, or a clear bit, gets the second label.
                        if (changedObject.GetType().Name == StringLookup.bh(-2026098144) && (((PARAM.IMPVYSTUPDATA)changedObject).BitControl0 & 1) > 0)
                            SetAttributeDisplayName(xpropertyDesc, StringLookup.bh(-2026098146));
                        else
                            SetAttributeDisplayName(xpropertyDesc, StringLookup.bh(-2026098079));
                    }
                }
            }
        }

        // The first two rules apply to Typ 52 and hide their property under any of the eleven
        // listed parent Typ values.
        if (selGridItem != null && selGridItem.Value != null)
        {
            xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026097960));
            if (xpropertyDesc != null && xObj != null && jalnoNor.Typ == 52)
                SetAttributeBrowsable(xpropertyDesc, !IsParentOfType(xObj, 4, 6, 16, 109, 40, 96, 13, 2, 123, 107, 101));
        }

        if (selGridItem != null && selGridItem.Value != null)
        {
            xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026097742));
            if (xpropertyDesc != null && xObj != null && jalnoNor.Typ == 52)
                SetAttributeBrowsable(xpropertyDesc, !IsParentOfType(xObj, 4, 6, 16, 109, 40, 96, 13, 2, 123, 107, 101));
        }

        if (selGridItem != null && selGridItem.Value != null)
        {
            xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026097751));
            // Has no Typ test, so the cast to PARAM.IMPVYSTUPDATA relies on this property name
            // existing only on that type. The property is also hidden when CasRozepnuti is 0.
            if (xpropertyDesc != null)
                UpdateAttributeBrowsable(xpropertyDesc, xpropertyDescOld, !IsParentOfType(xObj, 4, 6, 16, 109, 40, 96, 13, 2, 123, 107, 101) &&
                    ((PARAM.IMPVYSTUPDATA)xObj).CasRozepnuti != 0);
        }

        // Runs for selection changes and any other event type, but not after a value edit. It ends
        // with Refresh so the grid redraws with the attributes changed above.
        if (e.GetType().Name != "PropertyValueChangedEventArgs")
        {
            xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026097764));
            // For Typ 71, each of four limit properties is writable only while its matching
            // typPodminky flag is true.
            if (xpropertyDesc != null && jalnoNor.Typ == 71)
                SetAttributeReadOnly(xpropertyDesc, !((PARAM.RYCHLYARCHIVDATA)xObj).typPodminkyMinimum);

            xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026097678));
            if (xpropertyDesc != null && jalnoNor.Typ == 71)
                SetAttributeReadOnly(xpropertyDesc, !((PARAM.RYCHLYARCHIVDATA)xObj).typPodminkyMaximum);

            xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026097696));
            if (xpropertyDesc != null && jalnoNor.Typ == 71)
                SetAttributeReadOnly(xpropertyDesc, !((PARAM.RYCHLYARCHIVDATA)xObj).typPodminkyGradient);

            xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026097705));
            if (xpropertyDesc != null && jalnoNor.Typ == 71)
                SetAttributeReadOnly(xpropertyDesc, !((PARAM.RYCHLYARCHIVDATA)xObj).typPodminkyBinar);

            xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026097870));
            // Reads Typ from KonstParametry cast to PARAM.OBJEKTDATA. The property is shown unless
            // that Typ is 122 or 144.
            if (xpropertyDesc != null && IsDerivedFrom(xObj, StringLookup.bh(-2026097874)))
                SetAttributeBrowsable(xpropertyDesc, ((PARAM.OBJEKTDATA)jalnoNor.KonstParametry).Typ != 122 && ((PARAM.OBJEKTDATA)jalnoNor.KonstParametry).Typ != 144);

            xpropertyDesc = GetGridPropertyDesc(selGridItem, StringLookup.bh(-2026097920));
            if (xpropertyDesc != null && IsDerivedFrom(xObj, StringLookup.bh(-2026097874)))
                SetAttributeBrowsable(xpropertyDesc, ((PARAM.OBJEKTDATA)jalnoNor.KonstParametry).Typ != 122 && ((PARAM.OBJEKTDATA)jalnoNor.KonstParametry).Typ != 144);

            ((PropertyGrid)sender).Refresh();
        }
    }

    /// <summary>
    /// The class name passed to IsDerivedFrom for system objects. It is fetched from StringLookup
    /// on every access.
    /// </summary>
    private static string SystemClassName
    {
        get { return StringLookup.bh(-2026096400); }
    }

    /// <summary>
    /// The class name passed to IsDerivedFrom for modem objects. It is fetched the same way.
    /// </summary>
    private static string ModemClassName
    {
        get { return StringLookup.bh(-2026095000); }
    }

    /// <summary>
    /// Returns null for a missing row, a row without a value, or a type without that property, and
    /// every rule relies on that null to skip itself. The collection comes from the value's runtime
    /// type, so all objects of one type share these descriptors and their attributes.
    /// </summary>
    private static PropertyDescriptor GetGridPropertyDesc(GridItem gridItem, string propertyName)
    {
        if (gridItem == null || gridItem.Value == null)
            return null;
        return System.ComponentModel.TypeDescriptor.GetProperties(gridItem.Value.GetType())[propertyName];
    }

    /// <summary>
    /// Descends one level through GetChildProperties. A null at either level yields null.
    /// </summary>
    private static PropertyDescriptor GetGridChildPropertyDesc(GridItem gridItem, string propertyName, string childName)
    {
        PropertyDescriptor desc = GetGridPropertyDesc(gridItem, propertyName);
        if (desc != null)
            desc = desc.GetChildProperties()[childName];
        return desc;
    }

    /// <summary>
    /// Writes the attribute's private field, because BrowsableAttribute exposes its value only
    /// through a getter. The FieldInfo is not checked, so one of the two field names must exist on
    /// the running framework.
    /// </summary>
    private static void SetAttributeBrowsable(BrowsableAttribute browsableAttr, bool browsable)
    {
        FieldInfo browsableFieldInfo = browsableAttr.GetType().GetField("browsable", BindingFlags.NonPublic | BindingFlags.Instance) ?? browsableAttr.GetType().GetField("<Browsable>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance);
        browsableFieldInfo.SetValue(browsableAttr, browsable);
    }

    /// <summary>
    /// Pairs attribute i with flag i and loops over the attribute count, so the flag list must be
    /// at least as long as the array. Callers pass seven flags for the seven attributes.
    /// </summary>
    private static void SetAttributesBrowsable(BrowsableAttribute[] browsableAttrs, params bool[] browsable)
    {
        for (int i = 0; i < browsableAttrs.Length; i++)
            SetAttributeBrowsable(browsableAttrs[i], browsable[i]);
    }

    /// <summary>
    /// Does nothing when the descriptor carries no BrowsableAttribute, so properties declared
    /// without one cannot be hidden this way.
    /// </summary>
    private static void SetAttributeBrowsable(PropertyDescriptor desc, bool browsable)
    {
        BrowsableAttribute browsableAttr = (BrowsableAttribute)desc.Attributes[typeof(BrowsableAttribute)];
        if (browsableAttr != null)
            SetAttributeBrowsable(browsableAttr, browsable);
    }

    /// <summary>
    /// Worked cases: current true and requested false writes false. Current false, requested false
    /// and descOld present skips the write. The same request with descOld null writes false again.
    /// Either way the field ends equal to browsable.
    /// </summary>
    private static void UpdateAttributeBrowsable(PropertyDescriptor desc, PropertyDescriptor descOld, bool browsable)
    {
        BrowsableAttribute browsableAttr = (BrowsableAttribute)desc.Attributes[typeof(BrowsableAttribute)];
        if (browsableAttr != null)
        {
            // The field names used here and in the two setters below are private members of the
            // .NET Framework attribute classes, and these lookups depend on them.
            // Mono keeps the same values in the auto-property backing fields named second.
            FieldInfo browsableFieldInfo = browsableAttr.GetType().GetField("browsable", BindingFlags.NonPublic | BindingFlags.Instance) ?? browsableAttr.GetType().GetField("<Browsable>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance);
            if ((bool)browsableFieldInfo.GetValue(browsableAttr) != browsable || descOld == null)
                browsableFieldInfo.SetValue(browsableAttr, browsable);
        }
    }

    /// <summary>
    /// Uses the same reflection approach as the browsable setters, for ReadOnlyAttribute. A
    /// descriptor without that attribute is left untouched, so such properties cannot be locked
    /// here.
    /// </summary>
    private static void SetAttributeReadOnly(PropertyDescriptor desc, bool readOnly)
    {
        ReadOnlyAttribute readOnlyAttr = (ReadOnlyAttribute)desc.Attributes[typeof(ReadOnlyAttribute)];
        if (readOnlyAttr != null)
        {
            FieldInfo readOnlyFieldInfo = readOnlyAttr.GetType().GetField("isReadOnly", BindingFlags.NonPublic | BindingFlags.Instance) ?? readOnlyAttr.GetType().GetField("<IsReadOnly>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance);
            readOnlyFieldInfo.SetValue(readOnlyAttr, readOnly);
        }
    }

    /// <summary>
    /// Unlike the other setters, it checks the FieldInfo for null, so an unknown field layout
    /// leaves the label unchanged instead of throwing.
    /// </summary>
    private static void SetAttributeDisplayName(PropertyDescriptor desc, string displayName)
    {
        DisplayNameAttribute displayAttr = (DisplayNameAttribute)desc.Attributes[typeof(DisplayNameAttribute)];
        if (displayAttr != null)
        {
            FieldInfo displayFieldInfo = displayAttr.GetType().GetField("_displayName", BindingFlags.NonPublic | BindingFlags.Instance) ?? displayAttr.GetType().GetField("<DisplayNameValue>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance);
            if (displayFieldInfo != null)
                displayFieldInfo.SetValue(displayAttr, displayName);
        }
    }

    /// <summary>
    /// Casts the argument to PARAM.OBJEKTDATA to reach Parent, then casts Parent through object
    /// back to that type. A null Parent returns null, and callers that read Typ then throw
    /// NullReferenceException.
    /// </summary>
    private static PARAM.OBJEKTDATA ParentObjectOf(object objekt)
    {
        return (PARAM.OBJEKTDATA)(object)((PARAM.OBJEKTDATA)objekt).Parent;
    }

    /// <summary>
    /// Passes the runtime type and a class name to PARAM.JeTridaZdedena.
    /// </summary>
    private static bool IsDerivedFrom(object objekt, string className)
    {
        return PARAM.JeTridaZdedena(objekt.GetType(), className);
    }

    /// <summary>
    /// Matches the simple class name exactly, without namespace or base classes. An empty list
    /// returns false.
    /// </summary>
    private static bool HasTypeName(object objekt, params string[] typeNames)
    {
        foreach (string typeName in typeNames)
        {
            if (objekt.GetType().Name == typeName)
                return true;
        }
        return false;
    }

    /// <summary>
    /// Casts to PARAM.OBJEKTDATA on each iteration. With no types listed, it returns false without
    /// casting.
    /// </summary>
    private static bool IsOfType(object objekt, params int[] types)
    {
        foreach (int typ in types)
        {
            if (((PARAM.OBJEKTDATA)objekt).Typ == typ)
                return true;
        }
        return false;
    }

    /// <summary>
    /// Compares the parent's Typ, calling ParentObjectOf again for each listed value, so a missing
    /// parent throws on the first comparison.
    /// </summary>
    private static bool IsParentOfType(object objekt, params int[] types)
    {
        foreach (int typ in types)
        {
            if (ParentObjectOf(objekt).Typ == typ)
                return true;
        }
        return false;
    }

    /// <summary>
    /// Typ 141 admits an object to the modem rules even when it does not derive from the system
    /// class.
    /// </summary>
    private static bool IsModemOwner(object objekt)
    {
        return IsDerivedFrom(objekt, SystemClassName) || ((PARAM.OBJEKTDATA)objekt).Typ == 141;
    }

    /// <summary>
    /// Capability 38 moves the modem properties between two classes: a system object shows them
    /// only without it, and a modem object only with it. Example: with capability 38 present, a
    /// system object returns false and a modem object returns true.
    /// </summary>
    private static bool ModemPropertyVisible(object objekt)
    {
        return IsDerivedFrom(objekt, SystemClassName) && !PARAM.Umi_Vlastnost(((PARAM.OBJEKTDATA)(PARAM.SYSTEMDATA)objekt).KonstParametry, 38) ||
            IsDerivedFrom(objekt, ModemClassName) && PARAM.Umi_Vlastnost(((PARAM.OBJEKTDATA)(PARAM.MODEMDATA)objekt).KonstParametry, 38);
    }

    /// <summary>
    /// The system half of ModemPropertyVisible, with no modem alternative.
    /// </summary>
    private static bool SystemPropertyVisible(object objekt)
    {
        return IsDerivedFrom(objekt, SystemClassName) && !PARAM.Umi_Vlastnost(((PARAM.OBJEKTDATA)(PARAM.SYSTEMDATA)objekt).KonstParametry, 38);
    }

    /// <summary>
    /// A TypModemu above zero on a system or modem object counts as a modem. Objects of other
    /// classes return false.
    /// </summary>
    private static bool HasModem(object objekt)
    {
        return IsDerivedFrom(objekt, SystemClassName) && ((PARAM.SYSTEMDATA)objekt).TypModemu > 0 ||
            IsDerivedFrom(objekt, ModemClassName) && ((PARAM.MODEMDATA)objekt).TypModemu > 0;
    }

    /// <summary>
    /// True when TypModemu equals any listed value on a system or modem object; the order of the
    /// list does not matter.
    /// </summary>
    private static bool IsModemType(object objekt, params int[] modemTypes)
    {
        foreach (int modemType in modemTypes)
        {
            if (IsDerivedFrom(objekt, SystemClassName) && ((PARAM.SYSTEMDATA)objekt).TypModemu == modemType ||
                IsDerivedFrom(objekt, ModemClassName) && ((PARAM.MODEMDATA)objekt).TypModemu == modemType)
                return true;
        }
        return false;
    }

    /// <summary>
    /// Needs both the SMS and alarm flags and TypModemu 4 or 2. The alarm-only variant below
    /// accepts 5 or 2 instead.
    /// </summary>
    private static bool ModemSendsSmsAlarm(object objekt)
    {
        return IsDerivedFrom(objekt, SystemClassName) && ((PARAM.SYSTEMDATA)objekt).bitControl0SystemSMSPosilat && ((PARAM.SYSTEMDATA)objekt).bitControl0SystemPoslatAlarm &&
                (((PARAM.SYSTEMDATA)objekt).TypModemu == 4 || ((PARAM.SYSTEMDATA)objekt).TypModemu == 2) ||
            IsDerivedFrom(objekt, ModemClassName) && (((PARAM.MODEMDATA)objekt).bitControl0SystemSMSPosilat && ((PARAM.MODEMDATA)objekt).bitControl0SystemPoslatAlarm &&
                (((PARAM.MODEMDATA)objekt).TypModemu == 4 || ((PARAM.MODEMDATA)objekt).TypModemu == 2));
    }

    /// <summary>
    /// Needs PeriodaPosilaniRegistrDiagn above zero and TypModemu 5 or 2. With a period of 0 it
    /// returns false whatever the modem type is.
    /// </summary>
    private static bool ModemSendsDiagnostics(object objekt)
    {
        return IsDerivedFrom(objekt, SystemClassName) && ((PARAM.SYSTEMDATA)objekt).PeriodaPosilaniRegistrDiagn > 0 &&
                (((PARAM.SYSTEMDATA)objekt).TypModemu == 5 || ((PARAM.SYSTEMDATA)objekt).TypModemu == 2) ||
            IsDerivedFrom(objekt, ModemClassName) && (((PARAM.MODEMDATA)objekt).PeriodaPosilaniRegistrDiagn > 0 &&
                (((PARAM.MODEMDATA)objekt).TypModemu == 5 || ((PARAM.MODEMDATA)objekt).TypModemu == 2));
    }

    /// <summary>
    /// Needs the alarm flag and TypModemu 5 or 2, on either class.
    /// </summary>
    private static bool ModemSendsAlarm(object objekt)
    {
        return IsDerivedFrom(objekt, SystemClassName) && ((PARAM.SYSTEMDATA)objekt).bitControl0SystemPoslatAlarm &&
                (((PARAM.SYSTEMDATA)objekt).TypModemu == 5 || ((PARAM.SYSTEMDATA)objekt).TypModemu == 2) ||
            IsDerivedFrom(objekt, ModemClassName) && (((PARAM.MODEMDATA)objekt).bitControl0SystemPoslatAlarm &&
                (((PARAM.MODEMDATA)objekt).TypModemu == 5 || ((PARAM.MODEMDATA)objekt).TypModemu == 2));
    }
    }
}
