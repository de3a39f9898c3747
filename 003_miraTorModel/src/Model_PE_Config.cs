/*
 * Holds one named configuration entry as an order number, a name and a string value through
 * pass-through properties, so any non-text setting must be converted from ConfigValue by the code
 * that reads it.
 */
using System;
namespace miraTor.Model
{
    [Serializable]
    public class Model_PE_Config
    {
        private int _configorder;
        private string _configname;
        private string _configvalue;
        public Model_PE_Config()
        {
        }
        public int ConfigOrder
        {
            get { return _configorder; }
            set { _configorder = value; }
        }
        public string ConfigName
        {
            get { return _configname; }
            set { _configname = value; }
        }
        public string ConfigValue
        {
            get { return _configvalue; }
            set { _configvalue = value; }
        }
    }
}
