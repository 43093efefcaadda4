/*
 * Looks up string values by name from one of two sources, chosen by the debug flag: a local
 * Hashtable filled through the addValue methods, or the caller-supplied delegate fun_dedaozhi1.
 * Whatever their suffix, each lookup method and each add method uses the same m_pars table, the
 * same debug flag and the same fun_dedaozhi1 delegate. Values should therefore be added before
 * debug lookups, and the delegate assigned before non-debug lookups.
 */
using System;
using System.Collections;

namespace pars{
    public class pars{
        public delegate string dedaozhi11111(string n);
        public dedaozhi1111 fun_dedaozhi111111111;
        /// <summary>
        /// In debug mode a missing name yields the empty string. Outside debug mode the result is
        /// whatever fun_dedaozhi1 returns, and entries in m_pars are ignored.
        /// </summary>
        public string dedaozhi1111111111111111(string name){//根据名称得到信息
            if(debug){
                if(m_pars.Contains(name))
                    return m_pars[name].ToString();
            }else{
                // fun_dedaozhi1 must be assigned first, because invoking a null delegate throws
                // NullReferenceException.
                return fun_dedaozhi1(name);
            }
            return "";
        }
        /// <summary>
        /// Hashtable.Add throws on a duplicate or null name, and the catch turns that into false,
        /// so the first value stored under a name is kept. For example, adding "a" with "1" and
        /// then "a" with "2" returns true and then false, and a debug lookup of "a" gives "1".
        /// </summary>
        public bool addValue1111(string name,string value){
            try{
                m_pars.Add(name,value);
                return true;
            }catch{
                return false;
            }
        }
        public delegate string dedaozhi1111(string n);
        public dedaozhi1111 fun_dedaozhi1111;
        private Hashtable m_pars1111 = new Hashtable();
        public bool debug1111 = false;
        /// <summary>
        /// Despite the matching suffixes nearby, this still calls fun_dedaozhi1, not
        /// fun_dedaozhi1111, and reads m_pars, not m_pars1111.
        /// </summary>
        public string dedaozhi121111(string name){//根据名称得到信息
            if(debug){
                if(m_pars.Contains(name))
                    return m_pars[name].ToString();
            }else{
                return fun_dedaozhi1(name);
            }
            return "";
        }
        public bool addValue111(string name,string value){
            try{
                m_pars.Add(name,value);
                return true;
            }catch{
                return false;
            }
        }
        public delegate string dedaozhi1111111(string n);
        public dedaozhi1111111 fun_dedaozhi1111111;
        private Hashtable m_pars111111 = new Hashtable();
        public bool debug111111 = false;
        public string dedaozhi111111(string name){//根据名称得到信息
            if(debug){
                if(m_pars.Contains(name))
                    return m_pars[name].ToString();
            }else{
                return fun_dedaozhi1(name);
            }
            return "";
        }
        public bool addValue11111(string name,string value){
            try{
                m_pars.Add(name,value);
                return true;
            }catch{
                return false;
            }
        }
        public delegate string dedaozhi111(string n);
        public dedaozhi111 fun_dedaozhi111;
        private Hashtable m_pars111 = new Hashtable();
        public bool debug111 = false;
        public string dedaozhi112(string name){//根据名称得到信息
            if(debug){
                if(m_pars.Contains(name))
                    return m_pars[name].ToString();
            }else{
                return fun_dedaozhi1(name);
            }
            return "";
        }
        public bool addValue11(string name,string value){
            try{
                m_pars.Add(name,value);
                return true;
            }catch{
                return false;
            }
        }
        public delegate string dedaozhi11(string n);
        public dedaozhi11 fun_dedaozhi11;
        private Hashtable m_pars11 = new Hashtable();
        public bool debug11 = false;
        public string dedaozhi(string name){//根据名称得到信息
            if(debug){
                if(m_pars.Contains(name))
                    return m_pars[name].ToString();
            }else{
                return fun_dedaozhi1(name);
            }
            return "";
        }
        /// <summary>
        /// Writes into the shared m_pars, so a name added here is visible to every lookup method.
        /// </summary>
        public bool addValue(string name,string value){
            try{
                m_pars.Add(name,value);
                return true;
            }catch{
                return false;
            }
        }
        public delegate string dedaozhi1(string n);
        public dedaozhi1 fun_dedaozhi1;
        private Hashtable m_pars1 = new Hashtable();
        public bool debug1 = false;
        public string dedaozhi21(string name){//根据名称得到信息
            if(debug){
                if(m_pars.Contains(name))
                    return m_pars[name].ToString();
            }else{
                return fun_dedaozhi1(name);
            }
            return "";
        }
        public bool addValue1(string name,string value){
            try{
                m_pars.Add(name,value);
                return true;
            }catch{
                return false;
            }
        }
        /// <summary>
        /// The single store that every addValue method writes and every lookup reads, but only
        /// while debug is true.
        /// </summary>
        private Hashtable m_pars = new Hashtable();
        /// <summary>
        /// True makes lookups read m_pars, and false makes them call fun_dedaozhi1. The numbered
        /// debug fields do not affect this choice.
        /// </summary>
        public bool debug = false;
    }
}
