/*
 * Extracts the text between an opening and a closing marker from a string, either as XML-style
 * tags when xmltags is true or as caller-set start_code and end_code markers otherwise. Every
 * search goes through get_single_item_main, which reads the shared fields search_string,
 * search_item, postion_last and reuse_postionlast, and writes its answer to return_substring and
 * process_error. get_xmldata walks a string's tags and fills cl_dataout with name/content pairs.
 * Looping uses a stack of saved strings and resume positions: setup_loop pushes the input, and
 * each get_next_item pops it, searches from the saved position and pushes it back, so setup_loop
 * must come first.
 */
using System;
using System.Collections.Generic;

namespace _ixtarix_codeparser {
    public class codeparser {
        //simple string parser.
        /*
         relatively generic string parser split into simple blocks so as to
         make systems depend on 1 or more parsing events ( and only at this
         point in code)

         Simple string item search / return
         get_single_item (string - search item, string - string to search)
         if unsure about whether there are one or more starting items use the
         looping code  maintains and manages the starting point within code

         setup_loop - to init the memory with the variables
         get_next_item
         get / push / pop / use return_string
        */
        public int postion_last { get; set; }
        public int postion_first { get; set; }
        public string search_string { get; set; }
        public string return_substring { get; set; }
        public string search_item { get; set; }
        /// <summary>
        /// Stack of saved search strings keyed 1 to Count, so the top frame is cl_srchstack[Count];
        /// this holds while frames are added and removed only through the push and pop methods.
        /// </summary>
        private Dictionary<int, srchstk_class> cl_srchstack = new Dictionary<int, srchstk_class>();
        /// <summary>
        /// stores <search_item> / <data> multiple items in a dictionary
        /// </summary>
        public Dictionary<string, string> cl_dataout = new Dictionary<string, string>();

        /// <summary>
        /// stores the files/ tags st any point in time
        /// </summary>
        public Dictionary<string, string> cl_dic_dataout_held = new Dictionary<string, string>();
        /// <summary>
        /// Set true by get_single_item_main when no item is found or the extracted length is not
        /// valid; return_substring is then null.
        /// </summary>
        public bool process_error { get; set; }
        //set to true if you want to continue searching from where you left off
        public bool reuse_postionlast { get; set; }
        bool cl_xmltags = false;
        /// <summary>
        /// cl_pre and cl_pst wrap the item name in the opening and closing patterns; only the
        /// xmltags setter assigns them.
        /// </summary>
        string cl_pre = String.Empty;
        string cl_pst = String.Empty;
        /// <summary>
        /// start_code follows the item name in an opening marker and end_code precedes it in a
        /// closing one.
        /// </summary>
        public string start_code { get; set; }
        public string end_code { get; set; }
        /// <summary>
        /// Leaves xmltags false, so cl_pre and cl_pst are empty and start_code and end_code keep
        /// whatever the caller assigns before searching.
        /// </summary>
        public codeparser() {
            reset();
        }
        public codeparser(bool pin_xmltags) {
            reset();
            // Set after reset, which does not touch the markers; the setter fills all four of
            // them.
            xmltags = pin_xmltags;
        }
        public bool xmltags {
            get { return cl_xmltags; }
            set {
                cl_xmltags = value;
                // In XML mode an item name n is searched as '<n>' up to '</n>'.
                if (cl_xmltags == true) {
                    cl_pre = "<";
                    cl_pst = ">";
                    end_code = "</";
                    start_code = ">";
                }
                else {
                    cl_pre = String.Empty;
                    cl_pst = String.Empty;
                    end_code = String.Empty;
                    start_code = String.Empty;
                }
            }
        }
        /// <summary>
        /// Clears search state, results and the stack, but keeps xmltags, the four markers and
        /// cl_dic_dataout_held.
        /// </summary>
        public void reset() {
            search_string = String.Empty;
            return_substring = String.Empty;
            search_item = String.Empty;
            postion_first = 0;
            postion_last = 0;
            reuse_postionlast = false;
            process_error = false;
            cl_dataout.Clear();
            cl_srchstack.Clear();
        }
        public void push_dataout_toheld() {
            cl_dic_dataout_held.Clear();
            // A new dictionary is built from cl_dataout, so the held copy survives the next
            // get_xmldata, which clears cl_dataout.
            cl_dic_dataout_held = new Dictionary<string, string>(cl_dataout);
        }

        //useful for looping stripping XML data
        //added 06/05/2013 to allow for tracking of increment item of xml tags/datablocks
        public bool get_xmldata(string pin_searchstring, string pin_searchitem) {
            // Extracts the content of pin_searchitem and makes it the new search_string, so
            // get_xmldata lists that item's child tags rather than the top level.
            search_string = pin_searchstring;
            search_item = pin_searchitem;
            search_string = get_single_item();
            return get_xmldata();
        }
        public bool get_xmldata(string pin_searchstring) {
            search_string = pin_searchstring;
            search_string = get_single_item();
            return get_xmldata();
        }
        public bool get_xmldata_fromstr(string pin_searchstring) {
            // reset first, so the search starts at position 0 and any stack frames are dropped.
            reset();
            search_string = pin_searchstring;
            return get_xmldata();
        }
        /// <summary>
        /// Walks search_string left to right, takes each name between cl_pre and start_code as a
        /// tag, stores its content under that name and jumps past its closing tag. Example with
        /// xmltags true and '&lt;a&gt;1&lt;/a&gt;&lt;b&gt;2&lt;/b&gt;': '&lt;' at 0 gives name 'a'
        /// and value '1'; '&lt;/a&gt;' at 4 plus name length 1 gives 5, and the next '&lt;' from 5
        /// is at 8, giving 'b' and '2'; after '&lt;/b&gt;' no '&lt;' remains, so cl_dataout holds
        /// a=1 and b=2 and the method returns true.
        /// </summary>
        public bool get_xmldata() {
            bool lf_gotdata = true;
            int lf_startpos = 0;
            int lf_endpos = 0;
            int lf_stringlen = 0;
            cl_dataout.Clear();
            if (!String.IsNullOrEmpty(search_string)) {
                lf_startpos = search_string.IndexOf(cl_pre, lf_startpos);
                while (lf_startpos != -1) {
                    lf_startpos++;
                    lf_endpos = search_string.IndexOf(start_code, lf_startpos);
                    lf_stringlen = lf_endpos - lf_startpos;
                    search_item = search_string.Substring(lf_startpos, lf_stringlen);
                    // Dictionary.Add throws if the same tag name appears twice at this level; an
                    // empty element gets a null value because get_single_item_main rejects
                    // zero-length content.
                    cl_dataout.Add(search_item, get_single_item());
                    int lf_closepos = search_string.IndexOf(end_code + search_item + cl_pst, lf_startpos);
                    // Without a closing tag the scan continues just after the name, so child tags
                    // inside are listed as if they were siblings.
                    if (lf_closepos != -1) lf_startpos = lf_closepos;
                    lf_startpos += lf_stringlen;
                    // Adding the name length lands inside the closing tag, past its '<', so the
                    // next cl_pre found belongs to a later tag.
                    lf_startpos = search_string.IndexOf(cl_pre, lf_startpos);
                }
            }
            // Also false for a null or empty search_string.
            if (cl_dataout.Count == 0) lf_gotdata = false;
            return lf_gotdata;
        }
        /// <summary>
        /// These overloads only set the fields they take and run get_single_item_main; those
        /// without pin_reuselastpostion keep the current reuse_postionlast, so a search may start
        /// at postion_last rather than 0.
        /// </summary>
        public string get_single_item(string pin_itemname, string pin_pstr) {
            search_string = pin_pstr;
            search_item = pin_itemname;
            get_single_item_main();
            return return_substring;
        }
        public string get_single_item(string pin_itemname, string pin_pstr, bool pin_reuselastpostion) {
            reuse_postionlast = pin_reuselastpostion;
            search_string = pin_pstr;
            search_item = pin_itemname;
            get_single_item_main();
            return return_substring;
        }
        public string get_single_item_srchitem(string pin_itemname, bool pin_reuselastpostion) {
            reuse_postionlast = pin_reuselastpostion;
            search_item = pin_itemname;
            get_single_item_main();
            return return_substring;
        }
        public string get_single_item_srchitem(string pin_itemname) {
            search_item = pin_itemname;
            get_single_item_main();
            return return_substring;
        }
        public string get_single_item() {
            get_single_item_main();
            return return_substring;
        }
        public string get_single_item_srchstr(string pin_searchstr) {
            search_string = pin_searchstr;
            get_single_item_main();
            return return_substring;
        }
        /// <summary>
        /// Afterwards the whole input is frame 1 with position 0, search_string itself is empty,
        /// and reuse_postionlast makes each get_next_item resume where the previous match ended.
        /// </summary>
        public void setup_loop(string pin_searchstring, string pin_searchitem) {
            reset();
            search_string = pin_searchstring;
            search_item = pin_searchitem;
            push_searchstring_stack();
            reuse_postionlast = true;
        }
        /// <summary>
        /// Moves to the next occurrence of search_item in the looped string and fills cl_dataout
        /// with that occurrence's child tags; false when it has no children or no occurrence
        /// remains.
        /// </summary>
        public bool get_next_xml_items() {
            bool lf_return_code = false;
            string lf_searchitem = search_item;
            pop_searchstring_stack();
            get_single_item_main();
            // Pushing before get_xmldata saves the advanced position, so get_xmldata can overwrite
            // postion_last and search_string.
            push_searchstring_stack();
            search_string = return_substring;
            lf_return_code = get_xmldata();
            // get_xmldata leaves search_item set to the last child name, so the loop item is
            // restored for the next call.
            search_item = lf_searchitem;
            return lf_return_code;
        }
        /// <summary>
        /// Resumes for this one call only; reuse_postionlast is off afterwards, so later direct
        /// searches start from 0.
        /// </summary>
        public bool get_next_item_reuselastpos() {
            reuse_postionlast = true;
            bool lf_retcode = get_next_item();
            reuse_postionlast = false;
            return lf_retcode;
        }
        /// <summary>
        /// One loop step: pop restores the saved string and position, the search starts there when
        /// reuse_postionlast is true, and push stores the string with the moved postion_last. The
        /// match stays in return_substring while search_string is empty again. With an empty stack,
        /// pop reads the missing key 0 and throws.
        /// </summary>
        public bool get_next_item() {
            string lf_searchitem = search_item;
            pop_searchstring_stack();
            get_single_item_main();
            push_searchstring_stack();

            // A missing item, or an empty XML element, gives null here and ends the loop.
            if (String.IsNullOrEmpty(return_substring)) {
                //end of loop;
                return false;
            }
            else
                return true;
        }
        /// <summary>
        /// Searches the top frame, without removing it, for '&lt;name&gt;' up to '&lt;/name&gt;'
        /// from the frame's saved position; the content becomes search_string and the frame's
        /// position moves to the closing tag, so the next call finds the following occurrence.
        /// </summary>
        private bool get_substring_from_srchstack_XML(string pin_itemname) {
            int xmlp1 = 0;
            int xmlp2 = 0;
            int xmlp3 = 0;
            string lf_searchitem = cl_pre + pin_itemname + start_code;
            string lf_endsearchitem = end_code + pin_itemname + cl_pst;
            //<itemname>searchpstring</itemfname>;
            int lf_locserarch_len = lf_searchitem.Length;
            // Needs at least one frame; with none, key 0 is missing and the lookup throws.
            xmlp1 = cl_srchstack[cl_srchstack.Count].last_postion;
            xmlp1 = cl_srchstack[cl_srchstack.Count].search_string.IndexOf(lf_searchitem, xmlp1);
            if (xmlp1 == -1) {
                search_string = null;
                return false;
            }
            else xmlp1 += lf_locserarch_len;
            xmlp2 = cl_srchstack[cl_srchstack.Count].search_string.IndexOf(lf_endsearchitem, xmlp1);
            if (xmlp2 != -1) {
                xmlp3 = xmlp2 - xmlp1;
                search_string = cl_srchstack[cl_srchstack.Count].search_string.Substring(xmlp1, xmlp3);
                // postion_last restarts so searches inside the extracted content begin at its
                // start.
                postion_last = 0;
                cl_srchstack[cl_srchstack.Count].last_postion = xmlp2;
                return true;
            }
            else {
                search_string = null;
                return false;
            }
        }

        /// <summary>
        /// added to get_items - useful for nest xmldata
        /// pops away previous value....
        /// </summary>
        /// <param name="pin_itemname"></param>
        /// <returns></returns>
        public bool get_substring_from_srchstack(string pin_itemname) {

            // Non-XML form: the opening pattern is name + start_code and the closing one end_code
            // + name without cl_pst; a missing opening pattern leaves search_string unchanged.
            int xmlp1, xmlp2, xmlp3;
            if (xmltags == true) {
                return get_substring_from_srchstack_XML(pin_itemname);
            }
            xmlp1 = cl_srchstack[cl_srchstack.Count].last_postion;
            xmlp1 = cl_srchstack[cl_srchstack.Count].search_string.IndexOf(pin_itemname + start_code, xmlp1);
            if (xmlp1 == -1) {
                return false;
            }
            xmlp1 += pin_itemname.Length + start_code.Length;

            xmlp2 = cl_srchstack[cl_srchstack.Count].search_string.IndexOf(end_code + pin_itemname, xmlp1);

            if (xmlp2 != -1) {
                xmlp3 = xmlp2 - xmlp1;
                search_string = cl_srchstack[cl_srchstack.Count].search_string.Substring(xmlp1, xmlp3);

                postion_last = 0;
                cl_srchstack[cl_srchstack.Count].last_postion = xmlp2;
                return true;
            }
            else {
                search_string = null;
                return false;
            }
        }

        /// <summary>
        /// pushes the result onto a stack / ready to allow push off another search
        /// </summary>
        public void push_returnstring_stack() {
            // The last result becomes a new frame, so the next get_substring_from_srchstack or pop
            // works inside it while outer frames stay below.
            use_returnstring();
            push_searchstring_stack();
        }

        /// <summary>
        /// stack search methods
        /// </summary>
        public void push_searchstring_stack() {
            // Push uses key Count+1 and pop key Count, so the top is the highest key.
            int StackRef = cl_srchstack.Count + 1;
            srchstk_class srchstk = new srchstk_class();
            srchstk.search_string = search_string;
            srchstk.last_postion = postion_last;
            cl_srchstack.Add(StackRef, srchstk);
            // Pop or pop_searchstring_keeponstack brings the cleared string and position back.
            search_string = string.Empty;
            postion_last = 0;
        }
        public void pop_searchstring_stack() {
            int StackRef = cl_srchstack.Count;
            search_string = cl_srchstack[StackRef].search_string;
            postion_last = cl_srchstack[StackRef].last_postion;
            cl_srchstack.Remove(StackRef);
        }
        /// <summary>
        /// Restarts at position 0 rather than the saved one and leaves the frame in place.
        /// </summary>
        public void pop_searchstring_keeponstack() {
            int StackRef = cl_srchstack.Count;
            search_string = cl_srchstack[StackRef].search_string;
            postion_last = 0;
        }
        /// <summary>
        /// Makes the last result the new input, searched from its start.
        /// </summary>
        public void use_returnstring() {
            search_string = return_substring;
            postion_last = 0;
            return_substring = string.Empty;
        }


        /// <summary>
        /// get_startpostion and get_endpostion return the index of search_item + start_code or
        /// end_code + search_item from postion_last, or -1; with no cl_pre, the XML start index
        /// points at the name after '&lt;'.
        /// </summary>
        public int get_startpostion(string pin_itemname) {
            search_item = pin_itemname;
            return get_startpostion();
        }



        public int get_endpostion() {
            return search_string.IndexOf(end_code + search_item, postion_last);
        }
        public int get_endpostion(string pin_itemname) {
            search_item = pin_itemname;
            return get_endpostion();
        }
        public int get_startpostion() {
            return search_string.IndexOf(search_item + start_code, postion_last);
        }
        /// <summary>
        /// Core search behind every get_single_item overload and the loop methods. It finds the
        /// opening pattern from 0, or from postion_last when reuse_postionlast is true, returns the
        /// text up to the closing pattern, and sets postion_last where that text ends so a resumed
        /// search finds the next occurrence.
        /// </summary>
        private void get_single_item_main() {
            int lf_start = 0;
            int lf_end = 0;
            int lf_len = 0;
            int lf_serarch_len = 0;
            string lf_searchitem = cl_pre + search_item + start_code;
            string lf_endsearchitem = end_code + search_item + cl_pst;
            //<itemname>searchpstring</itemfname>;
            int lf_locserarch_len = lf_searchitem.Length;

            process_error = false;
            return_substring = String.Empty;
            if (reuse_postionlast) {
                lf_start = postion_last;
            }
            // A start past the end, or a string shorter than the opening pattern, cannot hold a
            // match.
            if (search_string.Length < lf_start || search_string.Length < lf_locserarch_len) {
                process_error = true;
                return_substring = null;
                return;
            }

            lf_start = search_string.IndexOf(lf_searchitem, lf_start);
            if (lf_start == -1) {
                process_error = true;
                return_substring = null;
                return;
            }
            else
                lf_start += lf_locserarch_len;
            if (xmltags == true) {
                // Example with '<a>x</a>': '<a>' at 0 gives content start 3, '</a>' at 4 gives
                // length 1 and 'x', and postion_last becomes 4.
                lf_end = search_string.IndexOf(lf_endsearchitem, lf_start);
                if (lf_end == -1) {
                    process_error = true;
                    return_substring = null;
                    return;
                }
                else {
                    lf_len = lf_end - lf_start;
                    // An empty element such as '<a></a>' gives length 0 and counts as a failure.
                    if (lf_len > 0) {
                        return_substring = search_string.Substring(lf_start, lf_len);
                        postion_last = lf_end;
                    }
                    else {
                        process_error = true;
                        return_substring = null;
                    }
                }
            }
            else {
                ///nonxml <br/> type data <br/><gap/>  <news><br/><gap/>  getsingle item for br should kickout on
                //  <gap/> rather than stripping whole range.
                lf_end = search_string.IndexOf(end_code, lf_start);
                // Non-XML content ends at the first end_code. Example with start_code '=' and
                // end_code ';' searching 'k' in 'k=v;x=1;': 'k=' at 0 gives start 2, ';' at 3
                // gives 'v', and postion_last becomes 3.
                if (lf_end == -1) {
                    process_error = true;
                    return_substring = null;
                    return;
                }

                lf_len = lf_end - lf_start;
                postion_last = lf_end;
                // If the span contains start_code another item opens inside it, so the content is
                // extended to the closing pattern instead.
                lf_serarch_len = search_string.Substring(lf_start, lf_len).IndexOf(start_code);
                if (lf_serarch_len == -1) {
                    return_substring = search_string.Substring(lf_start, lf_len);
                }
                else {
                    // Scans to the string's end keeping the last index of the closing pattern;
                    // stepping one past each hit stops IndexOf finding the same place again.
                    for (int tmpp1 = lf_start; tmpp1 != -1; ) {
                        tmpp1 = search_string.IndexOf(lf_endsearchitem, tmpp1);
                        if (tmpp1 != -1) {
                            lf_serarch_len = tmpp1;
                            tmpp1 += 1;

                        }

                    }
                    postion_last = lf_serarch_len;
                    lf_len = lf_serarch_len - lf_start;
                    // The catch turns an out-of-range start or length into a null result with
                    // process_error set.
                    try {
                        return_substring = search_string.Substring(lf_start, lf_len);
                    }
                    catch {
                        return_substring = null;
                        process_error = true;
                    }
                }




            }
        }
        /// <summary>
        /// One stack frame: a saved search string and the position the next search in it resumes
        /// from.
        /// </summary>
        private class srchstk_class {
            public string search_string { get; set; }
            public int last_postion { get; set; }
        }
    }
}
