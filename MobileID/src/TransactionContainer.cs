/*
 * Wraps one fingerprint (FP), face (FR) or iris transaction behind a single set of accessors, so
 * calling code can read and update any kind through one type. The constructor casts the supplied
 * object to the class chosen by the TransactionType and stores it in the matching field, leaving
 * the other two fields null. Every method then switches on Type and forwards to that stored
 * object, so Type and the populated field must stay in step for the container's whole life. FR
 * keeps single values where FP and Iris keep per-result-type arrays, so several accessors wrap FR
 * values in one-element arrays, unwrap element 0, or return fixed values such as 0 or "FR". Where
 * FR has no counterpart at all, the call falls to the default branch and throws.
 */
using Java.IO;
using System;

namespace MobileID
{
    //Wrapper for transactions allowing the calling class to use the same code regardless of transaction or response type
    public class TransactionContainer : Java.Lang.Object
    {
        /// <summary>
        /// The three kinds a container can hold. Each maps to exactly one private field below and
        /// to the text returned by getTransactionType. With no explicit values, FP is the enum's
        /// default, so an unassigned TransactionType reads as FP.
        /// </summary>
        public enum TransactionType
        { FP, FR, Iris }
        /// <summary>
        /// Public and writable, yet every accessor dispatches on it. It must keep the value given
        /// to the constructor, because only the field for that kind is populated, and switching to
        /// another kind would route calls to a null field. A value outside the three members, such
        /// as (TransactionType)7, reaches each method's default branch and throws.
        /// </summary>
        public TransactionType Type;

        //store transactions
        Transaction m_oTransactionFP;
        /// <summary>
        /// Together with m_oTransactionFP above and m_oTransactionIris below, only the field
        /// matching Type is assigned by the constructor. The other two keep their default null for
        /// the life of the container, so no method may touch them for that instance.
        /// </summary>
        TransactionFR m_oTransactionFR;
        TransactionIris m_oTransactionIris;

        /// <summary>
        /// Takes the transaction as object so one constructor serves all three kinds, with oType
        /// choosing the cast. A mismatched pair, such as a TransactionFR passed with
        /// TransactionType.FP, makes the cast throw InvalidCastException. A null transaction passes
        /// any reference cast and is stored, so every later forwarding call on the container would
        /// then throw NullReferenceException.
        /// </summary>
        public TransactionContainer(object oTransaction, TransactionType oType)
        {
            // Assigned before the switch, so the dispatch value used by every accessor is fixed
            // here from the same argument that selects the cast below.
            Type = oType;
            switch (oType)
            {
                case TransactionType.FP:
                    m_oTransactionFP = (Transaction)oTransaction;
                    break;
                case TransactionType.FR:
                    m_oTransactionFR = (TransactionFR)oTransaction;
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris = (TransactionIris)oTransaction;
                    break;
                default:
                    // Reached only for an undefined enum value, since all three members are
                    // handled above. The message embeds the running method's name read through
                    // reflection, which for a constructor is ".ctor".
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        /// <summary>
        /// Returns the stored transaction typed as object, which is the very reference given to the
        /// constructor. Callers cast it back to Transaction, TransactionFR or TransactionIris
        /// according to Type, the same pairing the constructor used, and changes made through that
        /// reference are seen by every accessor here.
        /// </summary>
        public object getTransaction()
        {
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP;
                case TransactionType.FR:
                    return m_oTransactionFR;
                case TransactionType.Iris:
                    return m_oTransactionIris;
                default:
                    // Every method in the class ends with this same default branch. The message
                    // names the method through reflection, so an exception thrown from
                    // getTransaction reads "Error (getTransaction): Unhandled TransactionType".
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        /// <summary>
        /// Turns Type into display text. The three strings equal the enum member names, so for any
        /// defined value the result matches Type.ToString(), while an undefined value throws
        /// instead of yielding a number.
        /// </summary>
        public string getTransactionType()
        {
            switch (Type)
            {
                case TransactionType.FP:
                    return "FP";
                case TransactionType.FR:
                    return "FR";
                case TransactionType.Iris:
                    return "Iris";
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        /// <summary>
        /// Asks the wrapped transaction whether the given file belongs to it. How membership is
        /// decided is left entirely to that transaction's own isFileInTransaction; this method adds
        /// nothing but the dispatch.
        /// </summary>
        public bool isFileInTransaction(Java.IO.File oFile)
        {
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.isFileInTransaction(oFile);
                case TransactionType.FR:
                    return m_oTransactionFR.isFileInTransaction(oFile);
                case TransactionType.Iris:
                    return m_oTransactionIris.isFileInTransaction(oFile);
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //set key
        public void setKey(string value)
        {
            // Writes the key onto the wrapped transaction, not onto the container. A value set
            // here is read back by getKey and is also visible to any code holding the object from
            // getTransaction. All three kinds accept it.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setKey(value);
                    break;
                case TransactionType.FR:
                    m_oTransactionFR.setKey(value);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setKey(value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //get key
        public string getKey()
        {
            // Reads the key from whichever transaction Type selects. The container holds no copy
            // of its own, so the result always reflects the latest setKey on that object.
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getKey();
                case TransactionType.FR:
                    return m_oTransactionFR.getKey();
                case TransactionType.Iris:
                    return m_oTransactionIris.getKey();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //set Search Key
        public void setSearchKey(string value)
        {
            // Stores the search key on the wrapped transaction for all three kinds. This is the
            // transaction-wide key; FP and Iris additionally keep per-sub-result-type search keys
            // through setSubResultTypeSearchKey and setSubResultTypesSearchKeys further down.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setSearchKey(value);
                    break;
                case TransactionType.FR:
                    m_oTransactionFR.setSearchKey(value);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setSearchKey(value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //get Search key
        public string getSearchKey()
        {
            // Returns the transaction-wide search key for any kind. It does not combine or consult
            // the per-sub-result-type keys held by FP and Iris.
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getSearchKey();
                case TransactionType.FR:
                    return m_oTransactionFR.getSearchKey();
                case TransactionType.Iris:
                    return m_oTransactionIris.getSearchKey();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        //set user name
        public void setUserName(string value)
        {
            // Forwards the user name to the selected transaction. All three kinds accept it, so
            // this never reaches the default branch for a defined Type.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setUserName(value);
                    break;
                case TransactionType.FR:
                    m_oTransactionFR.setUserName(value);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setUserName(value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //get user name
        public string getUserName()
        {
            // Returns the user name stored on the wrapped transaction by setUserName or by any
            // code working on the unwrapped object.
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getUserName();
                case TransactionType.FR:
                    return m_oTransactionFR.getUserName();
                case TransactionType.Iris:
                    return m_oTransactionIris.getUserName();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //set send done
        public void setSent(bool value)
        {
            // Records on the wrapped transaction whether sending has finished. The value goes
            // straight through, so false can be written again after true.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setSent(value);
                    break;
                case TransactionType.FR:
                    m_oTransactionFR.setSent(value);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setSent(value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //get send done
        public bool getSent()
        {
            // Reads the sent flag back from the wrapped transaction; it is kept separately from
            // the response flags queried by getResponseComplete and getPending.
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getSent();
                case TransactionType.FR:
                    return m_oTransactionFR.getSent();
                case TransactionType.Iris:
                    return m_oTransactionIris.getSent();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //set if a new hit alert should be triggered
        public void setNewHit(bool value)
        {
            // Passes the new-hit alert flag to the wrapped transaction. The container does not
            // raise any alert itself; it only stores the flag for whoever reads getNewHit.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setNewHit(value);
                    break;
                case TransactionType.FR:
                    m_oTransactionFR.setNewHit(value);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setNewHit(value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //get if a new hit alert should be triggered
        public bool getNewHit()
        {
            // Returns the new-hit flag as held by the wrapped transaction, for all three kinds.
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getNewHit();
                case TransactionType.FR:
                    return m_oTransactionFR.getNewHit();
                case TransactionType.Iris:
                    return m_oTransactionIris.getNewHit();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //check to see if waiting for a response
        public bool getResponseComplete()
        {
            // FP and Iris answer directly through their own getResponseComplete. FR offers no such
            // call, so its answer is derived from its pending flag instead, keeping the result
            // meaningful for every kind.
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getResponseComplete();
                case TransactionType.FR:
                    // FR's completion is the negation of its pending flag: pending true gives
                    // false (still waiting), and pending false gives true (complete).
                    return !m_oTransactionFR.getPending();
                case TransactionType.Iris:
                    return m_oTransactionIris.getResponseComplete();

                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        /*RESULT TYPE RELATED GETTERS AND SETTERS*/
        //get num sub result types
        public int getNumSubResultTypes()
        {
            // Returns how many sub result types the transaction carries. FR has none and answers 0
            // rather than throwing, which lets callers loop from 0 up to this count without
            // special-casing FR.
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getNumSubResultTypes();
                case TransactionType.FR:
                    // Zero for FR matters because the sub-result accessors below have no FR branch
                    // and throw; a count of 0 is the cue to skip them.
                    return 0;
                case TransactionType.Iris:
                    return m_oTransactionIris.getNumSubResultTypes();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //get result type names
        public string[] getResultTypes()
        {
            // Names each result type the transaction reports on. For FP and Iris the list comes
            // from the wrapped object; FR gets a list built here.
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getResultTypes();
                case TransactionType.FR:
                    // FR has a single result, so a new one-element array holding "FR" is built on
                    // each call. Its one slot lines up with the one-element arrays that
                    // getPending, getNumHits, getResultTypeSuccess and getResultTypeErrorStr
                    // return for FR.
                    return new string[] { "FR" };
                case TransactionType.Iris:
                    return m_oTransactionIris.getResultTypes();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //set sub result types values
        public void setSubResultTypesVals(int[] value)
        {
            // Only FP and Iris carry sub result type values. An FR container is not listed, so it
            // falls to the default branch and throws, matching the 0 that getNumSubResultTypes
            // reports for FR.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setSubResultTypesVals(value);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setSubResultTypesVals(value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        //get sub result types values
        public int[] getSubResultTypesVals()
        {
            // Returns the sub result type values of FP or Iris exactly as the wrapped object
            // provides them. FR throws here, so callers guard with getNumSubResultTypes.
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getSubResultTypesVals();
                case TransactionType.Iris:
                    return m_oTransactionIris.getSubResultTypesVals();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //set sub result types descriptions
        public void setSubResultTypesDescriptions(string[] value)
        {
            // Hands the description array to FP or Iris unchanged. No length check against
            // getNumSubResultTypes is made here; FR throws through the default branch.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setSubResultTypesDescriptions(value);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setSubResultTypesDescriptions(value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        //get sub result types descriptions
        public string[] getSubResultTypesDescriptions()
        {
            // Returns the sub result type descriptions of FP or Iris; FR has none and throws.
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getSubResultTypesDescriptions();
                case TransactionType.Iris:
                    return m_oTransactionIris.getSubResultTypesDescriptions();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //set array of bool for waiting for a response for each sub result type
        public void setPending(bool[] value)
        {
            // For FP and Iris the whole array is forwarded. FR keeps a single pending flag, so
            // only the first element is used, which is why this method, unlike the sub-result
            // setters, has an FR branch.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setPending(value);
                    break;
                case TransactionType.FR:
                    // Only value[0] reaches FR; any further elements are ignored. An empty array
                    // throws IndexOutOfRangeException here, and a null array throws
                    // NullReferenceException.
                    m_oTransactionFR.setPending(value[0]);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setPending(value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        //get pending list for waiting for a response for each sub result type
        public bool[] getPending()
        {
            // Returns one pending flag per result type, indexed like getResultTypes. FP and Iris
            // return their own arrays; FR's single flag is wrapped below.
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getPending();
                case TransactionType.FR:
                    // A new one-element array is built each call from FR's single flag, so pending
                    // true yields {true}. Writing into the returned array does not change the FR
                    // transaction; use setPending to update it.
                    return new bool[] { m_oTransactionFR.getPending() };
                case TransactionType.Iris:
                    return m_oTransactionIris.getPending();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //set queuedToSearch value
        public void setSubResultTypeQueuedToSearch(int iNumSubResultType, bool value)
        {
            // Marks one sub result type, selected by index, as queued or not queued for searching.
            // The index is passed through unchanged to FP or Iris; FR throws.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setSubResultTypeQueuedToSearch(iNumSubResultType, value);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setSubResultTypeQueuedToSearch(iNumSubResultType, value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        //set array of bool indicating if each sub result type queued to be searched
        public void setSubResultTypesQueuedToSearch(bool[] value)
        {
            // Replaces the queued-to-search flags for every sub result type at once, where
            // setSubResultTypeQueuedToSearch changes a single slot. FR throws.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setSubResultTypesQueuedToSearch(value);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setSubResultTypesQueuedToSearch(value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        //get array of bool indicating if each sub result type is queued to be searched
        public bool[] getSubResultTypesQueuedToSearch()
        {
            // Returns the queued-to-search flags for FP or Iris, one per sub result type.
            // areSubAnyWaitingToBeSearched below reports on the wrapped object's view of the queue
            // without the caller having to scan this array.
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getSubResultTypesQueuedToSearch();
                case TransactionType.Iris:
                    return m_oTransactionIris.getSubResultTypesQueuedToSearch();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //set searched value
        public void setSubResultTypeSearched(int iNumSubResultType, bool value)
        {
            // Records for one sub result type, selected by index, whether it has been searched.
            // The index goes through unchanged to FP or Iris; FR throws.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setSubResultTypeSearched(iNumSubResultType, value);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setSubResultTypeSearched(iNumSubResultType, value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        //set array of bool indicating if each sub result type searched
        public void setSubResultTypesSearched(bool[] value)
        {
            // Replaces the searched flags for all sub result types in one call. It is the array
            // form of setSubResultTypeSearched and has no FR branch either.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setSubResultTypesSearched(value);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setSubResultTypesSearched(value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        //get array of bool indicating if each sub result type searched
        public bool[] getSubResultTypesSearched()
        {
            // Returns the per-sub-result-type searched flags from FP or Iris; FR reaches the
            // default branch.
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getSubResultTypesSearched();
                case TransactionType.Iris:
                    return m_oTransactionIris.getSubResultTypesSearched();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //set search key
        public void setSubResultTypeSearchKey(int iNumSubResultType, string value)
        {
            // Stores the search key for one sub result type, selected by index, on FP or Iris.
            // This is separate from the transaction-wide key set through setSearchKey; FR throws.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setSubResultTypeSearchKey(iNumSubResultType, value);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setSubResultTypeSearchKey(iNumSubResultType, value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //set array of the search key for each sub result type
        public void setSubResultTypesSearchKeys(string[] value)
        {
            // Replaces every per-sub-result-type search key at once on FP or Iris. The array is
            // forwarded as given, with no length check here.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setSubResultTypesSearchKeys(value);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setSubResultTypesSearchKeys(value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //get array of the search key for each sub result type
        public string[] getSubResultTypesSearchKeys()
        {
            // Returns the per-sub-result-type search keys from FP or Iris. FR has no sub result
            // types and throws.
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getSubResultTypesSearchKeys();
                case TransactionType.Iris:
                    return m_oTransactionIris.getSubResultTypesSearchKeys();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //set submission result pending list
        public void setSubResultTypePending(int iNumSubResultType, bool value)
        {
            // Sets the pending flag of one sub result type by index on FP or Iris. These
            // sub-result pending flags go through different wrapped calls than setPending, which
            // is the only pending setter that accepts FR.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setSubResultTypePending(iNumSubResultType, value);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setSubResultTypePending(iNumSubResultType, value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        //set submission result pending list
        public void setSubResultTypesPending(bool[] value)
        {
            // Array form of setSubResultTypePending: it replaces the pending flags of all sub
            // result types on FP or Iris in one call, and FR throws.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setSubResultTypesPending(value);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setSubResultTypesPending(value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        //get submission result pending list
        public bool[] getSubResultTypesPending()
        {
            // Returns the sub-result pending flags of FP or Iris. For FR, use getPending, which
            // wraps FR's single flag.
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getSubResultTypesPending();
                case TransactionType.Iris:
                    return m_oTransactionIris.getSubResultTypesPending();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //result type num hits setter
        //set num sub search hits
        public void setSubResultTypeNumHits(int iNumSubResultType, int value)
        {
            // Stores the hit count for one sub result type, selected by index, on FP or Iris. This
            // is separate from the per-result-type counts handled by setNumHits; FR throws.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setSubResultTypeNumHits(iNumSubResultType, value);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setSubResultTypeNumHits(iNumSubResultType, value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //set num sub search hits
        public void setSubResultTypesNumHits(int[] value)
        {
            // Replaces the hit counts for all sub result types on FP or Iris. FR is not handled
            // and reaches the default branch.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setSubResultTypesNumHits(value);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setSubResultTypesNumHits(value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        //result type num hits getter
        //get num sub search hits
        public int[] getSubResultTypesNumHits()
        {
            // Returns per-sub-result-type hit counts from FP or Iris. FR has only the single count
            // exposed through getNumHits.
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getSubResultTypesNumHits();
                case TransactionType.Iris:
                    return m_oTransactionIris.getSubResultTypesNumHits();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //set submission result success list
        public void setSubResultTypeSuccess(int iNumSubResultType, bool value)
        {
            // Records success or failure for one sub result type by index on FP or Iris. The
            // per-result-type success array is instead set by setResultTypeSuccess, which also
            // covers FR.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setSubResultTypeSuccess(iNumSubResultType, value);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setSubResultTypeSuccess(iNumSubResultType, value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        //set submission result success list
        public void setSubResultTypesSuccess(bool[] value)
        {
            // Replaces the success flags for all sub result types on FP or Iris in one call; FR
            // throws.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setSubResultTypesSuccess(value);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setSubResultTypesSuccess(value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        //get submission result success list
        public bool[] getSubResultTypesSuccess()
        {
            // Returns the sub-result success flags of FP or Iris; FR falls to the default branch.
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getSubResultTypesSuccess();
                case TransactionType.Iris:
                    return m_oTransactionIris.getSubResultTypesSuccess();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //set error string for the provided sub result type
        public void setSubResultTypeErrorStr(int iNumSubResultType, string value)
        {
            // Stores an error text for one sub result type, selected by index, on FP or Iris. The
            // index and text go through unchanged; FR throws.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setSubResultTypeErrorStr(iNumSubResultType, value);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setSubResultTypeErrorStr(iNumSubResultType, value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        //set array of string to hold the error string for each sub result type
        public void setSubResultTypesErrorStr(string[] value)
        {
            // Replaces the error texts of all sub result types on FP or Iris at once; FR is not
            // handled.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setSubResultTypesErrorStr(value);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setSubResultTypesErrorStr(value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        //get array of string to hold the error string for each sub result type
        public string[] getSubResultTypesErrorStr()
        {
            // Returns the per-sub-result-type error texts of FP or Iris. For a combined message
            // across the transaction, getAllErrorStr also covers FR.
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getSubResultTypesErrorStr();
                case TransactionType.Iris:
                    return m_oTransactionIris.getSubResultTypesErrorStr();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //accounting setters
        public void setDTCaptured(DateTime value)
        {
            // Timestamps are supported by all three kinds, so unlike the sub-result methods, this
            // and the other DateTime accessors below never throw for FR. The value is forwarded
            // unchanged.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setDTCaptured(value);
                    break;
                case TransactionType.FR:
                    m_oTransactionFR.setDTCaptured(value);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setDTCaptured(value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        /// <summary>
        /// Returns the captured time held by the wrapped transaction. DateTime is a value type, so
        /// the caller receives its own copy.
        /// </summary>
        public DateTime getDTCaptured()
        {
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getDTCaptured();
                case TransactionType.FR:
                    return m_oTransactionFR.getDTCaptured();
                case TransactionType.Iris:
                    return m_oTransactionIris.getDTCaptured();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //accounting setters
        public void setName(string value)
        {
            // Forwards the subject name to the selected transaction; all three kinds store it.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setName(value);
                    break;
                case TransactionType.FR:
                    m_oTransactionFR.setName(value);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setName(value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        /// <summary>
        /// Reads the name back from the wrapped transaction, whether it was set through this
        /// container or directly on the object from getTransaction.
        /// </summary>
        public string getName()
        {
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getName();
                case TransactionType.FR:
                    return m_oTransactionFR.getName();
                case TransactionType.Iris:
                    return m_oTransactionIris.getName();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //accounting setters
        public void setDOB(string value)
        {
            // The date of birth is passed on as a string. No parsing or format check happens here,
            // so whatever text is given is what getDOB later returns.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setDOB(value);
                    break;
                case TransactionType.FR:
                    m_oTransactionFR.setDOB(value);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setDOB(value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        /// <summary>
        /// Returns the date of birth string exactly as the wrapped transaction holds it.
        /// </summary>
        public string getDOB()
        {
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getDOB();
                case TransactionType.FR:
                    return m_oTransactionFR.getDOB();
                case TransactionType.Iris:
                    return m_oTransactionIris.getDOB();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //accounting setters
        public void setDTSendStart(DateTime value)
        {
            // Records when sending began on the wrapped transaction. Nothing here checks ordering
            // against the other timestamps; each is stored independently.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setDTSendStart(value);
                    break;
                case TransactionType.FR:
                    m_oTransactionFR.setDTSendStart(value);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setDTSendStart(value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        /// <summary>
        /// Returns the send start time from the selected transaction for any of the three kinds.
        /// </summary>
        public DateTime getDTSendStart()
        {
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getDTSendStart();
                case TransactionType.FR:
                    return m_oTransactionFR.getDTSendStart();
                case TransactionType.Iris:
                    return m_oTransactionIris.getDTSendStart();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //accounting setters
        public void setDTSendComplete(DateTime value)
        {
            // Stores the time sending completed. It is kept separately from the boolean set by
            // setSent, so the two are updated by separate calls.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setDTSendComplete(value);
                    break;
                case TransactionType.FR:
                    m_oTransactionFR.setDTSendComplete(value);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setDTSendComplete(value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        /// <summary>
        /// Returns the send-complete time of the wrapped transaction.
        /// </summary>
        public DateTime getDTSendComplete()
        {
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getDTSendComplete();
                case TransactionType.FR:
                    return m_oTransactionFR.getDTSendComplete();
                case TransactionType.Iris:
                    return m_oTransactionIris.getDTSendComplete();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //accounting setters
        public void setDTResponse(DateTime value)
        {
            // Records the response time on the wrapped transaction; all three kinds support it.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setDTResponse(value);
                    break;
                case TransactionType.FR:
                    m_oTransactionFR.setDTResponse(value);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setDTResponse(value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        /// <summary>
        /// Returns the response time stored on the selected transaction.
        /// </summary>
        public DateTime getDTResponse()
        {
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getDTResponse();
                case TransactionType.FR:
                    return m_oTransactionFR.getDTResponse();
                case TransactionType.Iris:
                    return m_oTransactionIris.getDTResponse();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //accounting setters
        public void setDTResponseComplete(DateTime value)
        {
            // Stores the time the response finished. This is independent of getResponseComplete,
            // which reports a flag derived per kind, not this timestamp.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setDTResponseComplete(value);
                    break;
                case TransactionType.FR:
                    m_oTransactionFR.setDTResponseComplete(value);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setDTResponseComplete(value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        /// <summary>
        /// Returns the response-complete timestamp held by the wrapped transaction.
        /// </summary>
        public DateTime getDTResponseComplete()
        {
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getDTResponseComplete();
                case TransactionType.FR:
                    return m_oTransactionFR.getDTResponseComplete();
                case TransactionType.Iris:
                    return m_oTransactionIris.getDTResponseComplete();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //get file name
        public string getImg1FileName()
        {
            // Maps each kind's first image to its file name: FP's first finger BMP, FR's probe
            // image, and Iris's right eye. getImg1Label follows the same mapping, so a name and a
            // label from the same container describe one image.
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getFinger1FileNameBMP();
                case TransactionType.FR:
                    return m_oTransactionFR.getProbeFileName();
                case TransactionType.Iris:
                    return m_oTransactionIris.getIrisRightFileName();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        //get fing label
        public string getImg1Label()
        {
            // FP's label is derived from its first finger value through Common.getFingerLabel. FR
            // and Iris use fixed text matching the image that getImg1FileName picks.
            switch (Type)
            {
                case TransactionType.FP:
                    return Common.getFingerLabel(m_oTransactionFP.getFinger1());
                case TransactionType.FR:
                    return "Probe";
                case TransactionType.Iris:
                    return "Right Eye";
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        //get file name
        public string getImg2FileName()
        {
            // Second image file name: FP's second finger BMP and Iris's left eye. FR has only one
            // image, so it gets an empty string rather than an exception.
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getFinger2FileNameBMP();
                case TransactionType.FR:
                    // The empty string for FR pairs with the empty label from getImg2Label, so
                    // callers can treat an empty name as "no second image".
                    return "";
                case TransactionType.Iris:
                    return m_oTransactionIris.getIrisLeftFileName();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        //get fing label
        public string getImg2Label()
        {
            // FP's label is derived from its second finger value through Common.getFingerLabel;
            // Iris uses fixed text for the left eye, matching getImg2FileName.
            switch (Type)
            {
                case TransactionType.FP:
                    return Common.getFingerLabel(m_oTransactionFP.getFinger2());
                case TransactionType.FR:
                    // Empty text for FR, matching the empty file name returned by getImg2FileName
                    // for the same kind.
                    return "";
                case TransactionType.Iris:
                    return "Left Eye";
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //TCN getter
        public int getNumTCNs()
        {
            // Reports how many TCNs the transaction holds. FR answers 0, while getTCNLabels,
            // setTCNs and getTCNs have no FR branch and throw, so a count of 0 is the signal to
            // skip those calls.
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getNumTCNs();
                case TransactionType.FR:
                    return 0;
                case TransactionType.Iris:
                    return m_oTransactionIris.getNumTCNs();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        /// <summary>
        /// Returns the TCN labels from FP or Iris. FR reaches the default branch and throws, unlike
        /// getNumTCNs, which returns 0 for FR.
        /// </summary>
        public string[] getTCNLabels()
        {
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getTCNLabels();
                case TransactionType.Iris:
                    return m_oTransactionIris.getTCNLabels();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        /// <summary>
        /// Forwards the TCN array to FP or Iris as given, with no length check against getNumTCNs
        /// here; FR throws.
        /// </summary>
        public void setTCNs(string[] value)
        {
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setTCNs(value);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setTCNs(value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        //TCN getter
        public string[] getTCNs()
        {
            // Returns the TCNs held by FP or Iris; FR is not handled and throws.
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getTCNs();
                case TransactionType.Iris:
                    return m_oTransactionIris.getTCNs();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //setRetrieveTCNs
        public void setRetrieveTCNs(bool value)
        {
            // Passes the retrieve-TCNs flag to FP or Iris. FR has no TCNs and throws.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setRetrieveTCNs(value);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setRetrieveTCNs(value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        //getRetrieveTCNs
        public bool getRetrieveTCNs()
        {
            // Returns the retrieve-TCNs flag from FP or Iris; an FR container throws.
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getRetrieveTCNs();
                case TransactionType.Iris:
                    return m_oTransactionIris.getRetrieveTCNs();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //set error flag
        public void setError(bool value)
        {
            // Sets the transaction-wide error flag for any kind. For FR this is the same flag that
            // setResultTypeSuccess writes and getResultTypeSuccess reads, in inverted form, so a
            // later call to either one overwrites the other.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setError(value);
                    break;
                case TransactionType.FR:
                    m_oTransactionFR.setError(value);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setError(value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //get error flag
        public bool getError()
        {
            // Returns the error flag. For FR, getResultTypeSuccess reports the negation of this
            // value.
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getError();
                case TransactionType.FR:
                    return m_oTransactionFR.getError();
                case TransactionType.Iris:
                    return m_oTransactionIris.getError();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //setErrorMsg
        public void setErrorMsg(string value)
        {
            // Stores the error message on the wrapped transaction. For FR this is the same text
            // that setResultTypeErrorStr writes and getResultTypeErrorStr returns, so the last of
            // those calls wins.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setErrorMsg(value);
                    break;
                case TransactionType.FR:
                    m_oTransactionFR.setErrorMsg(value);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setErrorMsg(value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //getErrorMsg
        public string getErrorMsg()
        {
            // Returns the stored error message. For FR it equals element 0 of
            // getResultTypeErrorStr.
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getErrorMsg();
                case TransactionType.FR:
                    return m_oTransactionFR.getErrorMsg();
                case TransactionType.Iris:
                    return m_oTransactionIris.getErrorMsg();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //set number of hits from search
        public void setNumHits(int[] value)
        {
            // Stores one hit count per result type. FP and Iris take the whole array, while FR
            // keeps a single count and receives only the first element.
            switch (Type)
            {
                case TransactionType.FP:
                        m_oTransactionFP.setNumHits(value);
                    break;
                case TransactionType.FR:
                        // Only value[0] reaches FR: {3, 5} stores 3, and getNumHits then returns
                        // {3}. An empty array throws IndexOutOfRangeException here.
                        m_oTransactionFR.setNumHits(value[0]);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setNumHits(value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //get number of hits from search
        public int[] getNumHits()
        {
            // Returns per-result-type hit counts, indexed like getResultTypes. FR's single count
            // is wrapped in a new one-element array.
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getNumHits();
                case TransactionType.FR:
                    // A new array is built each call, so changing it does not update FR; with a
                    // stored count of 4, the result is {4}.
                    return new int[] { m_oTransactionFR.getNumHits() };
                case TransactionType.Iris:
                    return m_oTransactionIris.getNumHits();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //set result type success
        public void setResultTypeSuccess(bool[] value)
        {
            // Stores success per result type. FR has no success array, so its success is kept as
            // the inverse of its error flag.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setResultTypeSuccess(value);
                    break;
                case TransactionType.FR:
                    // {true} calls setError(false) and {false} calls setError(true). Elements
                    // after the first are ignored, and an empty array throws
                    // IndexOutOfRangeException. This overwrites any value set earlier through
                    // setError.
                    m_oTransactionFR.setError(!value[0]);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setResultTypeSuccess(value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        /// <summary>
        /// Returns success per result type. For FR it is rebuilt from the error flag, so after
        /// setResultTypeSuccess({false}) stored error=true, this returns {false}.
        /// </summary>
        public bool[] getResultTypeSuccess()
        {
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getResultTypeSuccess();
                case TransactionType.FR:
                    // Negating the error flag makes the FR round trip consistent with
                    // setResultTypeSuccess: an error of false reads back as {true}.
                    return new bool[] { !m_oTransactionFR.getError() }; 
                case TransactionType.Iris:
                    return m_oTransactionIris.getResultTypeSuccess();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //set result type error string
        public void setResultTypeErrorStr(string[] value)
        {
            // Stores an error text per result type. FP and Iris take the array; FR keeps one
            // message and receives the first element.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setResultTypeErrorStr(value);
                    break;
                case TransactionType.FR:
                    // FR's message is replaced by value[0], the same field setErrorMsg writes.
                    // Further elements are ignored, and an empty array throws
                    // IndexOutOfRangeException.
                    m_oTransactionFR.setErrorMsg(value[0]);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setResultTypeErrorStr(value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        /// <summary>
        /// Returns error texts per result type. FR's single message is wrapped in a new one-element
        /// array, so {getErrorMsg()} is what comes back.
        /// </summary>
        public string[] getResultTypeErrorStr()
        {
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getResultTypeErrorStr();
                case TransactionType.FR:
                    return new string[] { m_oTransactionFR.getErrorMsg() }; 
                case TransactionType.Iris:
                    return m_oTransactionIris.getResultTypeErrorStr();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //set result
        public void setReviewStatusVal(int value)
        {
            // The review status integer is forwarded unchanged to any of the three kinds. What
            // each value means is defined by the wrapped transaction, not here.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setReviewStatusVal(value);
                    break;
                case TransactionType.FR:
                    m_oTransactionFR.setReviewStatusVal(value);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setReviewStatusVal(value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        /// <summary>
        /// Returns the review status integer from the wrapped transaction for all kinds.
        /// </summary>
        public int getReviewStatusVal()
        {
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getReviewStatusVal();
                case TransactionType.FR:
                    return m_oTransactionFR.getReviewStatusVal();
                case TransactionType.Iris:
                    return m_oTransactionIris.getReviewStatusVal();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //set reviewComment original comment result
        public void setReviewComment(string value)
        {
            // Passes the review comment text unchanged to the selected transaction; all three
            // kinds support it.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setReviewComment(value);
                    break;
                case TransactionType.FR:
                    m_oTransactionFR.setReviewComment(value);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setReviewComment(value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        /// <summary>
        /// Returns the review comment held by the wrapped transaction.
        /// </summary>
        public string getReviewComment()
        {
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getReviewComment();
                case TransactionType.FR:
                    return m_oTransactionFR.getReviewComment();
                case TransactionType.Iris:
                    return m_oTransactionIris.getReviewComment();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //set diposition original comment result
        public void setDisposition(string value)
        {
            // Stores the disposition text on the wrapped transaction for any kind. It is kept
            // separately from the review comment, so the two are set by separate calls.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setDisposition(value);
                    break;
                case TransactionType.FR:
                    m_oTransactionFR.setDisposition(value);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setDisposition(value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        /// <summary>
        /// Returns the disposition text from the selected transaction.
        /// </summary>
        public string getDisposition()
        {
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getDisposition();
                case TransactionType.FR:
                    return m_oTransactionFR.getDisposition();
                case TransactionType.Iris:
                    return m_oTransactionIris.getDisposition();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //set set review to server
        public void setSendReviewToServer(bool value)
        {
            // Stores the flag for sending the review to the server on the wrapped transaction.
            // This class performs no sending itself; it only holds the flag.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setSendReviewToServer(value);
                    break;
                case TransactionType.FR:
                    m_oTransactionFR.setSendReviewToServer(value);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setSendReviewToServer(value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        /// <summary>
        /// Returns the send-review flag from the wrapped transaction, for all three kinds.
        /// </summary>
        public bool getSendReviewToServer()
        {
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getSendReviewToServer();
                case TransactionType.FR:
                    return m_oTransactionFR.getSendReviewToServer();
                case TransactionType.Iris:
                    return m_oTransactionIris.getSendReviewToServer();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //set flag indicating if one review done
        public void setOneReviewDone(bool value)
        {
            // Records whether at least one review has been completed; the value is forwarded
            // unchanged to any kind.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setOneReviewDone(value);
                    break;
                case TransactionType.FR:
                    m_oTransactionFR.setOneReviewDone(value);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setOneReviewDone(value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        /// <summary>
        /// Returns the one-review-done flag from the wrapped transaction.
        /// </summary>
        public bool getOneReviewDone()
        {
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getOneReviewDone();
                case TransactionType.FR:
                    return m_oTransactionFR.getOneReviewDone();
                case TransactionType.Iris:
                    return m_oTransactionIris.getOneReviewDone();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //get number of result types waiting for response
        public int getCountPending()
        {
            // For FR, the count comes from TransactionFR's own getCountPending, not from the
            // one-element array that getPending builds here, so the two may be computed
            // differently.
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getCountPending();
                case TransactionType.FR:
                    return m_oTransactionFR.getCountPending();
                case TransactionType.Iris:
                    return m_oTransactionIris.getCountPending();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //returns true if at least one result type is waiting for a response
        public bool areAnyPending()
        {
            // Delegates to each kind's own areAnyPending. The container does not scan getPending
            // itself, so FR's answer comes from TransactionFR directly.
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.areAnyPending();
                case TransactionType.FR:
                    return m_oTransactionFR.areAnyPending();
                case TransactionType.Iris:
                    return m_oTransactionIris.areAnyPending();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        //returns true if at least one result type is NOT waiting for a response
        public bool areAnyNotPending()
        {
            // The counterpart of areAnyPending, also answered by the wrapped object. Both can be
            // true at once when some result types are pending and others are not.
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.areAnyNotPending();
                case TransactionType.FR:
                    return m_oTransactionFR.areAnyNotPending();
                case TransactionType.Iris:
                    return m_oTransactionIris.areAnyNotPending();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        /// <summary>
        /// Reports whether any result type ended in error, as decided by the wrapped transaction;
        /// all three kinds support the query.
        /// </summary>
        public bool areAnyError()
        {
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.areAnyError();
                case TransactionType.FR:
                    return m_oTransactionFR.areAnyError();
                case TransactionType.Iris:
                    return m_oTransactionIris.areAnyError();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        /// <summary>
        /// Returns a combined error text built by the wrapped transaction. It is available for FR
        /// too, unlike the per-sub-result error strings.
        /// </summary>
        public string getAllErrorStr()
        {
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getAllErrorStr();
                case TransactionType.FR:
                    return m_oTransactionFR.getAllErrorStr();
                case TransactionType.Iris:
                    return m_oTransactionIris.getAllErrorStr();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        /// <summary>
        /// Returns the total number of hits as computed by the wrapped transaction. No summing of
        /// getNumHits happens here.
        /// </summary>
        public int getTotalHitCount()
        {
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getTotalHitCount();
                case TransactionType.FR:
                    return m_oTransactionFR.getTotalHitCount();
                case TransactionType.Iris:
                    return m_oTransactionIris.getTotalHitCount();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //set image to display on UI
        public void setUIImage(byte[] value)
        {
            // The image bytes are forwarded as the same array reference; this container makes no
            // copy of its own.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setUIImage(value);
                    break;
                case TransactionType.FR:
                    m_oTransactionFR.setUIImage(value);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setUIImage(value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        //get image to display on UI
        public byte[] getUIImage()
        {
            // Returns the UI image bytes held by the wrapped transaction for any kind.
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getUIImage();
                case TransactionType.FR:
                    return m_oTransactionFR.getUIImage();
                case TransactionType.Iris:
                    return m_oTransactionIris.getUIImage();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //setUIItemsFound
        public void setUIItemsFound(bool value)
        {
            // Forwards the items-found flag shown on the UI to the selected transaction; all three
            // kinds store it.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setUIItemsFound(value);
                    break;
                case TransactionType.FR:
                    m_oTransactionFR.setUIItemsFound(value);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setUIItemsFound(value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        //getUIItemsFound
        public bool getUIItemsFound()
        {
            // Returns the items-found flag from the wrapped transaction.
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getUIItemsFound();
                case TransactionType.FR:
                    return m_oTransactionFR.getUIItemsFound();
                case TransactionType.Iris:
                    return m_oTransactionIris.getUIItemsFound();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //setUIItemsAttempted
        public void setUIItemsAttempted(bool value)
        {
            // Stores whether the UI items were attempted on the wrapped transaction, for any kind.
            switch (Type)
            {
                case TransactionType.FP:
                    m_oTransactionFP.setUIItemsAttempted(value);
                    break;
                case TransactionType.FR:
                    m_oTransactionFR.setUIItemsAttempted(value);
                    break;
                case TransactionType.Iris:
                    m_oTransactionIris.setUIItemsAttempted(value);
                    break;
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        //getUIItemsAttempted
        public bool getUIItemsAttempted()
        {
            // Returns the items-attempted flag from the wrapped transaction.
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.getUIItemsAttempted();
                case TransactionType.FR:
                    return m_oTransactionFR.getUIItemsAttempted();
                case TransactionType.Iris:
                    return m_oTransactionIris.getUIItemsAttempted();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }

        //SubSearch related helper functions
        public bool areSubAnyWaitingToBeSearched()
        {
            // Asks FP or Iris whether any sub result type is still waiting to be searched. FR has
            // no sub result types and throws, so callers check getNumSubResultTypes first.
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.areSubAnyWaitingToBeSearched();
                case TransactionType.Iris:
                    return m_oTransactionIris.areSubAnyWaitingToBeSearched();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
        /// <summary>
        /// Asks FP or Iris whether any sub result type is still waiting for a response. As with the
        /// other sub-result helpers, FR throws; for FR, areAnyPending gives the equivalent answer.
        /// </summary>
        public bool areSubAnyWaitingForResponse()
        {
            switch (Type)
            {
                case TransactionType.FP:
                    return m_oTransactionFP.areSubAnyWaitingForResponse();
                case TransactionType.Iris:
                    return m_oTransactionIris.areSubAnyWaitingForResponse();
                default:
                    throw new Exception("Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): Unhandled TransactionType");
            }
        }
    }
}
