/*
 * Serializable description of a product: its type plus the ordered list of process stages applied
 * to it. Equality compares the type and then the stages position by position, so the same stages
 * in another order make a different state. A null on either side compares unequal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalvoNix;
using BelvaTro;

[Serializable]
public class ProductState
{
    public ProductTypeID productType;

    public List<StageTypeID> processStages = new List<StageTypeID>();

    public static bool operator ==(ProductState s1, ProductState s2)
    {
        bool result = !Equals(s1, null) && !Equals(s2, null);

        if(result)
            result &= s1.productType == s2.productType;

        if (result)
            result &= s1.processStages.Count == s2.processStages.Count;

        if (result)
        {
            for (int i = 0; i < s1.processStages.Count; i++)
                result &= s1.processStages[i] == s2.processStages[i];
        }

        return result;
    }

    public static bool operator !=(ProductState s1, ProductState s2)
    {
        return !(s1 == s2);
    }

    public override string ToString()
    {
        // Stages are joined with a leading "+": type X with stages A and B gives "X(+A+B)", and no
        // stages give "X()".
        return productType.ToString() + "(" + processStages.Aggregate(string.Empty, (current, next) => current + "+" + next) + ")";
    }

    public override bool Equals(object obj)
    {
        return this == (ProductState) obj;
    }

    public override int GetHashCode()
    {
        unchecked
        {
            // Combines the stages in order, so states equal under operator== hash alike.
            int hash = (int) productType*397;
            if (processStages != null)
                foreach (var stage in processStages)
                    hash = (hash*31) ^ stage.GetHashCode();
            return hash;
        }
    }
}
