/*
 * Holds intermediary field-name strings as consts, so their values are compiled into each assembly
 * that uses them.
 */
namespace DalroRel.Model {
    public class ModelConstants {
        public const string INTERMEDIARY_INTERMEDIARYNB = "IntermediaryNb";
        public const string INTERMEDIARY_SURNAME = "Surname";
        public const string INTERMEDIARY_FIRSTNAME = "FirstName";
        public const string INTERMEDIARY_CONTROLLINGINTERMEDIARYNB = "ControllingIntermediaryNb";
    }
}
