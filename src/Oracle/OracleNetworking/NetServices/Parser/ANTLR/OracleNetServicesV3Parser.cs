/*
 * Parses a token stream of keyword = value entries into a tree of PARAMETER nodes.
 * configuration_file is the entry point and repeatedly calls parameter while the next token is a
 * WORD. parameter reads a keyword and EQUALS, then picks one of three right-hand sides by looking
 * up to three tokens ahead: a single value, a parenthesised value_list, or one or more
 * parenthesised nested parameters, which it handles by recursion. Every rule builds its subtree
 * through the shared adaptor and catches its own RecognitionException, reporting it and
 * resynchronising, so a bad entry does not abort the caller. The follow sets pushed before each
 * sub-rule call are what that recovery consults.
 */
namespace Safeguard.Oracle.OracleNetworking.NetServices.Parser.ANTLR {
using Antlr.Runtime;
using Antlr.Runtime.Tree;

/// <summary>
/// Recursive-descent parser with one public method per rule, each returning a scope object that
/// carries the consumed token range and the built subtree.
/// </summary>
public class OracleNetServicesV3Parser : Parser
{
	/// <summary>
	/// Indexed by token type, so each name sits at the position of its constant below; for example
	/// WORD = 11 and tokenNames[11] is "WORD". The first four entries, at indices 0 to 3, are the
	/// runtime's reserved types.
	/// </summary>
	public static readonly string[] tokenNames = new string[] {
		"<invalid>", 
		"<EOR>", 
		"<DOWN>", 
		"<UP>", 
		"KEYWORD", 
		"PARAMETER", 
		"VALUE", 
		"VALUE_LIST", 
		"EQUALS", 
		"LEFT_PAREN", 
		"RIGHT_PAREN", 
		"WORD", 
		"QUOTED_STRING", 
		"COMMA", 
		"SINGLE_QUOTE", 
		"DOUBLE_QUOTE", 
		"COMMENT", 
		"WHITESPACE", 
		"NEWLINE"
	};

	/// <summary>
	/// Token type codes shared with the lexer that feeds this parser. value() depends on WORD (11)
	/// and QUOTED_STRING (12) being adjacent, because it tests the range between them.
	/// </summary>
	public const int WORD = 11;
	public const int SINGLE_QUOTE = 14;
	public const int RIGHT_PAREN = 10;
	public const int KEYWORD = 4;
	public const int NEWLINE = 18;
	public const int COMMA = 13;
	public const int DOUBLE_QUOTE = 15;
	public const int VALUE_LIST = 7;
	public const int PARAMETER = 5;
	public const int LEFT_PAREN = 9;
	public const int WHITESPACE = 17;
	public const int QUOTED_STRING = 12;
	public const int EQUALS = 8;
	public const int VALUE = 6;
	public const int COMMENT = 16;
	/// <summary>
	/// End of input is -1, which equals no real token type, so every "is the next token X" check
	/// fails there and the loops stop.
	/// </summary>
	public const int EOF = -1;



        /// <summary>
        /// The token stream must come from a lexer that uses the same type codes as the constants
        /// above.
        /// </summary>
        public OracleNetServicesV3Parser(ITokenStream input)
    		:base(input)
    	{
    		InitializeCyclicDFAs();
            
        }
        

    /// <summary>
    /// Creates every tree node this parser builds. If it is replaced, do so before parsing starts,
    /// or the trees will mix node kinds.
    /// </summary>
    protected ITreeAdaptor adaptor = new CommonTreeAdaptor();

    public ITreeAdaptor TreeAdaptor
    {
        get { return this.adaptor; }
        set {
    	    this.adaptor = value;
    	}
    }

    /// <summary>
    /// The runtime uses these names when it formats error messages.
    /// </summary>
    override public string[] TokenNames {
		get { return OracleNetServicesV3Parser.tokenNames; }
    }

    override public string GrammarFileName {
		get { return "C:\\Powder\\Safeguard\\Client\\Parser\\OracleNetServicesV3.g"; }
    }


    /// <summary>
    /// Result of configuration_file. Tree is the adaptor's post-processed root, which is a nil node
    /// when several parameters were read.
    /// </summary>
    public class configuration_file_return : ParserRuleReturnScope<IToken>
    {
        internal object tree;
		public object Tree
		{
			get { return tree; }
		}
    };

    // $ANTLR start "configuration_file"
    // configuration_file : ( parameter )* ;
    public OracleNetServicesV3Parser.configuration_file_return configuration_file() // throws RecognitionException [1]
    {   
        // Start is taken before anything is consumed, and Stop is taken after, so the returned
        // tree spans every token the rule matched.
        OracleNetServicesV3Parser.configuration_file_return retval = new OracleNetServicesV3Parser.configuration_file_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        OracleNetServicesV3Parser.parameter_return parameter1 = default(OracleNetServicesV3Parser.parameter_return);

        try 
    	{
            {
            	// A nil root collects the parameters as siblings. RulePostProcessing later unwraps
            	// it when it holds exactly one child.
            	root_0 = (object)adaptor.Nil();

            	do 
            	{
            	    int alt1 = 2;
            	    int LA1_0 = input.LA(1);

            	    // The only token that can start a parameter is WORD. Any other token,
            	    // including EOF (-1), ends the loop without consuming it or raising an error,
            	    // so tokens left after the last parameter are left unread.
            	    if ( (LA1_0 == WORD) )
            	    {
            	        alt1 = 1;
            	    }


            	    switch (alt1) 
            		{
            			case 1 :
            			    {
            			    	// Pushes the tokens allowed after a parameter, which error
            			    	// recovery uses to decide where to resume.
            			    	PushFollow(FOLLOW_parameter_in_configuration_file78);
            			    	parameter1 = parameter();
            			    	// Pops the follow set pushed before the call. Every PushFollow
            			    	// must be matched by this decrement, or the recovery stack drifts.
            			    	state._fsp--;
            			    	// If parameter failed and recovered, its Tree can be null.
            			    	adaptor.AddChild(root_0, parameter1.Tree);

            			    }
            			    break;

            			default:
            			    goto loop1;
            	    }
            	} while (true);

            	loop1:
            		;	// Stops C# compiler whinging that label 'loop1' has no statements


            }

            // LT(-1) is the last token consumed. If no parameter matched, it is whatever token
            // came before Start.
            retval.Stop = input.LT(-1);

            // With one parameter this returns that PARAMETER node. With zero or several, it
            // returns the nil root.
            retval.tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
        }

          catch (RecognitionException e)
          {
          		// Reports the error, then skips tokens until one in the current follow set is
          		// reached, and returns the partly filled result instead of throwing.
          		ReportError(e);
          		Recover(input,e);
          }
        return retval;
    }

    public class parameter_return : ParserRuleReturnScope<IToken>
    {
        internal object tree;
		public object Tree
		{
			get { return tree; }
		}
    };

    // $ANTLR start "parameter"
    // parameter : keyword EQUALS ( value | LEFT_PAREN value_list RIGHT_PAREN | ( LEFT_PAREN parameter RIGHT_PAREN )+ ) -> ^( PARAMETER keyword ( value )* ( value_list )* ( parameter )* ) ;
    public OracleNetServicesV3Parser.parameter_return parameter() // throws RecognitionException [1]
    {   
        // Builds a PARAMETER node whose first child is the keyword. For "A = (x, y)" the tree is
        // PARAMETER(A x , y), and for "A = (B = 1)(C = 2)" it is PARAMETER(A PARAMETER(B 1)
        // PARAMETER(C 2)). EQUALS and the parentheses are matched but never placed in the tree.
        OracleNetServicesV3Parser.parameter_return retval = new OracleNetServicesV3Parser.parameter_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        IToken EQUALS3 = default(IToken);
        IToken LEFT_PAREN5 = default(IToken);
        IToken RIGHT_PAREN7 = default(IToken);
        IToken LEFT_PAREN8 = default(IToken);
        IToken RIGHT_PAREN10 = default(IToken);
        OracleNetServicesV3Parser.keyword_return keyword2 = default(OracleNetServicesV3Parser.keyword_return);

        OracleNetServicesV3Parser.value_return value4 = default(OracleNetServicesV3Parser.value_return);

        OracleNetServicesV3Parser.value_list_return value_list6 = default(OracleNetServicesV3Parser.value_list_return);

        OracleNetServicesV3Parser.parameter_return parameter9 = default(OracleNetServicesV3Parser.parameter_return);


        // These streams buffer the matched pieces so that the rewrite step can rearrange them. The
        // token streams are filled but never read when the tree is built.
        RewriteRuleTokenStream stream_LEFT_PAREN = new RewriteRuleTokenStream(adaptor,"token LEFT_PAREN");
        RewriteRuleTokenStream stream_RIGHT_PAREN = new RewriteRuleTokenStream(adaptor,"token RIGHT_PAREN");
        RewriteRuleTokenStream stream_EQUALS = new RewriteRuleTokenStream(adaptor,"token EQUALS");
        RewriteRuleSubtreeStream stream_parameter = new RewriteRuleSubtreeStream(adaptor,"rule parameter");
        RewriteRuleSubtreeStream stream_keyword = new RewriteRuleSubtreeStream(adaptor,"rule keyword");
        RewriteRuleSubtreeStream stream_value = new RewriteRuleSubtreeStream(adaptor,"rule value");
        RewriteRuleSubtreeStream stream_value_list = new RewriteRuleSubtreeStream(adaptor,"rule value_list");
        try 
    	{
            {
            	// A keyword is a single WORD. A failure inside keyword is handled there, and
            	// parsing continues here with EQUALS.
            	PushFollow(FOLLOW_keyword_in_parameter98);
            	keyword2 = keyword();
            	state._fsp--;
            	stream_keyword.Add(keyword2.Tree);
            	EQUALS3 = input.LT(1);
            	// Match checks the type and consumes the token. On a mismatch it attempts
            	// single-token recovery or throws, and the throw is caught at the end of this
            	// method.
            	Match(input,EQUALS,FOLLOW_EQUALS_in_parameter100); 
            	stream_EQUALS.Add(EQUALS3);

            	// ( value | LEFT_PAREN value_list RIGHT_PAREN | ( LEFT_PAREN parameter RIGHT_PAREN )+ )
            	int alt3 = 3;
            	// A WORD or QUOTED_STRING right after EQUALS means a plain value. A LEFT_PAREN
            	// needs more lookahead, because both the list form and the nested form begin with
            	// it.
            	switch ( input.LA(1) ) 
            	{
            	case WORD:
            	case QUOTED_STRING:
            		{
            	    alt3 = 1;
            	    }
            	    break;
            	case LEFT_PAREN:
            		{
            		int LA3_2 = input.LA(2);

            		// "( WORD" is ambiguous, so a third token decides: EQUALS means a nested
            		// parameter, as in "(B = 1)", while RIGHT_PAREN or COMMA means a list, as in
            		// "(x)" or "(x, y)".
            		if ( (LA3_2 == WORD) )
            		{
            		    int LA3_4 = input.LA(3);

            		    if ( (LA3_4 == EQUALS) )
            		    {
            		        alt3 = 3;
            		    }
            		    else if ( (LA3_4 == RIGHT_PAREN || LA3_4 == COMMA) )
            		    {
            		        alt3 = 2;
            		    }
            		    else 
            		    {
            		        // Any other third token, for example "( WORD WORD", matches no form.
            		        // The exception is caught by this method's own handler.
            		        NoViableAltException nvae_d3s3 =
            		            new NoViableAltException("46:22: ( value | LEFT_PAREN value_list RIGHT_PAREN | ( LEFT_PAREN parameter RIGHT_PAREN )+ )", 3, 3, input);

            		        throw nvae_d3s3;
            		    }
            		}
            		else if ( (LA3_2 == QUOTED_STRING) )
            		{
            		    // A quoted string cannot be a keyword, so "( QUOTED_STRING" can only start
            		    // a value list.
            		    alt3 = 2;
            		}
            		else 
            		{
            		    NoViableAltException nvae_d3s2 =
            		        new NoViableAltException("46:22: ( value | LEFT_PAREN value_list RIGHT_PAREN | ( LEFT_PAREN parameter RIGHT_PAREN )+ )", 3, 2, input);

            		    throw nvae_d3s2;
            		}
            	    }
            	    break;
            		default:
            		    // Anything after EQUALS other than WORD, QUOTED_STRING or LEFT_PAREN is a
            		    // syntax error. It is reported and recovered from in this method.
            		    NoViableAltException nvae_d3s0 =
            		        new NoViableAltException("46:22: ( value | LEFT_PAREN value_list RIGHT_PAREN | ( LEFT_PAREN parameter RIGHT_PAREN )+ )", 3, 0, input);

            		    throw nvae_d3s0;
            	}

            	switch (alt3) 
            	{
            	    case 1 :
            	        // value
            	        {
            	        	// A single unparenthesised value.
            	        	PushFollow(FOLLOW_value_in_parameter104);
            	        	value4 = value();
            	        	state._fsp--;
            	        	stream_value.Add(value4.Tree);

            	        }
            	        break;
            	    case 2 :
            	        // LEFT_PAREN value_list RIGHT_PAREN
            	        {
            	        	// A parenthesised, comma-separated list. A one-element list such as
            	        	// "(x)" also takes this path.
            	        	LEFT_PAREN5 = input.LT(1);
            	        	Match(input,LEFT_PAREN,FOLLOW_LEFT_PAREN_in_parameter129); 
            	        	stream_LEFT_PAREN.Add(LEFT_PAREN5);

            	        	PushFollow(FOLLOW_value_list_in_parameter131);
            	        	value_list6 = value_list();
            	        	state._fsp--;
            	        	stream_value_list.Add(value_list6.Tree);
            	        	RIGHT_PAREN7 = input.LT(1);
            	        	Match(input,RIGHT_PAREN,FOLLOW_RIGHT_PAREN_in_parameter133); 
            	        	stream_RIGHT_PAREN.Add(RIGHT_PAREN7);


            	        }
            	        break;
            	    case 3 :
            	        // ( LEFT_PAREN parameter RIGHT_PAREN )+
            	        {
            	        	// Counts the nested groups, because the grammar requires at least one.
            	        	// After the first group, any LEFT_PAREN starts another, so "(B = 1)(C
            	        	// = 2)" gives two children.
            	        	int cnt2 = 0;
            	        	do 
            	        	{
            	        	    int alt2 = 2;
            	        	    int LA2_0 = input.LA(1);

            	        	    if ( (LA2_0 == LEFT_PAREN) )
            	        	    {
            	        	        alt2 = 1;
            	        	    }


            	        	    switch (alt2) 
            	        		{
            	        			case 1 :
            	        			    // LEFT_PAREN parameter RIGHT_PAREN
            	        			    {
            	        			    	LEFT_PAREN8 = input.LT(1);
            	        			    	Match(input,LEFT_PAREN,FOLLOW_LEFT_PAREN_in_parameter160); 
            	        			    	stream_LEFT_PAREN.Add(LEFT_PAREN8);

            	        			    	PushFollow(FOLLOW_parameter_in_parameter162);
            	        			    	parameter9 = parameter();
            	        			    	state._fsp--;
            	        			    	stream_parameter.Add(parameter9.Tree);
            	        			    	RIGHT_PAREN10 = input.LT(1);
            	        			    	Match(input,RIGHT_PAREN,FOLLOW_RIGHT_PAREN_in_parameter164); 
            	        			    	stream_RIGHT_PAREN.Add(RIGHT_PAREN10);


            	        			    }
            	        			    break;

            	        			default:
            	        			    // The loop ends at the first token that is not LEFT_PAREN.
            	        			    // Ending before any group would raise EarlyExitException,
            	        			    // but the decision above only chooses this case when a
            	        			    // LEFT_PAREN is next.
            	        			    if ( cnt2 >= 1 ) goto loop2;
            	        		            EarlyExitException eee =
            	        		                new EarlyExitException(2, input);
            	        		            throw eee;
            	        	    }
            	        	    cnt2++;
            	        	} while (true);

            	        	loop2:
            	        		;	// Stops C# compiler whinging that label 'loop2' has no statements


            	        }
            	        break;

            	}



            	// AST REWRITE
            	{
            	retval.tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "token retval", retval!=null ? retval.Tree : null);

            	// Throws away the flat match results and builds a new tree from the buffered
            	// streams.
            	root_0 = (object)adaptor.Nil();
            	// -> ^( PARAMETER keyword ( value )* ( value_list )* ( parameter )* )
            	{
            	    {
            	    object root_1 = (object)adaptor.Nil();
            	    // PARAMETER is the only imaginary token type this class creates nodes for.
            	    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(PARAMETER, "PARAMETER"), root_1);

            	    // Exactly one keyword is buffered on each successful pass, so NextTree takes
            	    // that one.
            	    adaptor.AddChild(root_1, stream_keyword.NextTree());
            	    // ( value )*
            	    while ( stream_value.HasNext )
            	    {
            	        adaptor.AddChild(root_1, stream_value.NextTree());

            	    }
            	    // Only one of the three streams is non-empty on a given pass, so two of these
            	    // loops add nothing. Reset rewinds each stream after it is read.
            	    stream_value.Reset();
            	    // ( value_list )*
            	    while ( stream_value_list.HasNext )
            	    {
            	        // The list's root is a nil node holding values and commas, and the adaptor
            	        // splices those children directly under PARAMETER.
            	        adaptor.AddChild(root_1, stream_value_list.NextTree());

            	    }
            	    stream_value_list.Reset();
            	    // ( parameter )*
            	    while ( stream_parameter.HasNext )
            	    {
            	        adaptor.AddChild(root_1, stream_parameter.NextTree());

            	    }
            	    stream_parameter.Reset();

            	    // root_0 is nil and holds only PARAMETER, so post-processing returns the
            	    // PARAMETER node itself.
            	    adaptor.AddChild(root_0, root_1);
            	    }

            	}

            	}

            }

            retval.Stop = input.LT(-1);

            retval.tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
        }

          catch (RecognitionException e)
          {
          		ReportError(e);
          		Recover(input,e);
          }
        // If an error occurred before the rewrite, Tree was never assigned and is null. Callers
        // add it as a child anyway.
        return retval;
    }

    public class keyword_return : ParserRuleReturnScope<IToken>
    {
        internal object tree;
		public object Tree
		{
			get { return tree; }
		}
    };

    // $ANTLR start "keyword"
    // keyword : WORD ;
    public OracleNetServicesV3Parser.keyword_return keyword() // throws RecognitionException [1]
    {   
        // Matches one WORD. Post-processing unwraps the nil root, so Tree is the WORD node itself.
        OracleNetServicesV3Parser.keyword_return retval = new OracleNetServicesV3Parser.keyword_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        IToken WORD11 = default(IToken);

        object WORD11_tree=null;

        try 
    	{
            {
            	root_0 = (object)adaptor.Nil();

            	WORD11 = input.LT(1);
            	Match(input,WORD,FOLLOW_WORD_in_keyword281);
            	// The node wraps the matched token, so its text and type come from the lexer.
            	WORD11_tree = (object)adaptor.Create(WORD11);
            	adaptor.AddChild(root_0, WORD11_tree);

            }

            retval.Stop = input.LT(-1);

            retval.tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
        }

          catch (RecognitionException e)
          {
          		ReportError(e);
          		Recover(input,e);
          }
        return retval;
    }

    public class value_return : ParserRuleReturnScope<IToken>
    {
        internal object tree;
		public object Tree
		{
			get { return tree; }
		}
    };

    // $ANTLR start "value"
    // value : ( WORD | QUOTED_STRING );
    public OracleNetServicesV3Parser.value_return value() // throws RecognitionException [1]
    {   
        // Accepts either a WORD or a QUOTED_STRING as a single leaf node, whose token type tells
        // the two apart.
        OracleNetServicesV3Parser.value_return retval = new OracleNetServicesV3Parser.value_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        IToken set12 = default(IToken);

        try 
    	{
            {
            	root_0 = (object)adaptor.Nil();

            	set12 = input.LT(1);
            	// Works as a set test only because WORD (11) and QUOTED_STRING (12) are
            	// consecutive codes. Any type added between them would be accepted as a value too.
            	if ( (input.LA(1) >= WORD && input.LA(1) <= QUOTED_STRING) ) 
            	{
            	    input.Consume();
            	    adaptor.AddChild(root_0, (object)adaptor.Create(set12));
            	    // A token was matched, so the parser leaves error-recovery mode and later
            	    // errors are reported again.
            	    state.errorRecovery = false;
            	}
            	else 
            	{
            	    // Tries to resync using this rule's follow set before throwing. The throw is
            	    // then caught by the handler below.
            	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	    RecoverFromMismatchedSet(input,mse,FOLLOW_set_in_value0);
            	    throw mse;
            	}


            }

            retval.Stop = input.LT(-1);

            retval.tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
        }

          catch (RecognitionException e)
          {
          		ReportError(e);
          		Recover(input,e);
          }
        return retval;
    }

    public class value_list_return : ParserRuleReturnScope<IToken>
    {
        internal object tree;
		public object Tree
		{
			get { return tree; }
		}
    };

    // $ANTLR start "value_list"
    // value_list : value ( COMMA value )* ;
    public OracleNetServicesV3Parser.value_list_return value_list() // throws RecognitionException [1]
    {   
        // Reads one value and then any number of "COMMA value" pairs. The COMMA nodes are kept, so
        // "x, y, z" becomes five siblings: x , y , z.
        OracleNetServicesV3Parser.value_list_return retval = new OracleNetServicesV3Parser.value_list_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        IToken COMMA14 = default(IToken);
        OracleNetServicesV3Parser.value_return value13 = default(OracleNetServicesV3Parser.value_return);

        OracleNetServicesV3Parser.value_return value15 = default(OracleNetServicesV3Parser.value_return);


        object COMMA14_tree=null;

        try 
    	{
            {
            	root_0 = (object)adaptor.Nil();

            	PushFollow(FOLLOW_value_in_value_list323);
            	value13 = value();
            	state._fsp--;
            	adaptor.AddChild(root_0, value13.Tree);
            	// ( COMMA value )*

            	do 
            	{
            	    int alt4 = 2;
            	    int LA4_0 = input.LA(1);

            	    if ( (LA4_0 == COMMA) )
            	    {
            	        alt4 = 1;
            	    }


            	    switch (alt4) 
            		{
            			case 1 :
            			    // COMMA value
            			    {
            			    	COMMA14 = input.LT(1);
            			    	Match(input,COMMA,FOLLOW_COMMA_in_value_list327); 
            			    	// Commas become tree nodes, so anything consuming a PARAMETER
            			    	// built from a list must skip them when it collects values.
            			    	COMMA14_tree = (object)adaptor.Create(COMMA14);
            			    	adaptor.AddChild(root_0, COMMA14_tree);
            			    	PushFollow(FOLLOW_value_in_value_list329);
            			    	value15 = value();
            			    	state._fsp--;
            			    	adaptor.AddChild(root_0, value15.Tree);

            			    }
            			    break;

            			default:
            			    goto loop4;
            	    }
            	} while (true);

            	loop4:
            		;	// Stops C# compiler whinging that label 'loop4' has no statements


            }

            retval.Stop = input.LT(-1);

            retval.tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
        }

          catch (RecognitionException e)
          {
          		ReportError(e);
          		Recover(input,e);
          }
        return retval;
    }

	/// <summary>
	/// Has no body. Every decision in this parser is made by the inline LA checks.
	/// </summary>
	private void InitializeCyclicDFAs()
	{
	}
 

    /// <summary>
    /// Per-call-site follow sets passed to PushFollow and Match, and used only when recovering from
    /// errors. Each is named after the element it follows and the rule it appears in.
    /// </summary>
    public static readonly BitSet FOLLOW_parameter_in_configuration_file78 = new BitSet(new ulong[]{0x0000000000000802L});
    public static readonly BitSet FOLLOW_keyword_in_parameter98 = new BitSet(new ulong[]{0x0000000000000100L});
    public static readonly BitSet FOLLOW_EQUALS_in_parameter100 = new BitSet(new ulong[]{0x0000000000001A00L});
    public static readonly BitSet FOLLOW_value_in_parameter104 = new BitSet(new ulong[]{0x0000000000000002L});
    public static readonly BitSet FOLLOW_LEFT_PAREN_in_parameter129 = new BitSet(new ulong[]{0x0000000000001800L});
    public static readonly BitSet FOLLOW_value_list_in_parameter131 = new BitSet(new ulong[]{0x0000000000000400L});
    public static readonly BitSet FOLLOW_RIGHT_PAREN_in_parameter133 = new BitSet(new ulong[]{0x0000000000000002L});
    public static readonly BitSet FOLLOW_LEFT_PAREN_in_parameter160 = new BitSet(new ulong[]{0x0000000000000800L});
    public static readonly BitSet FOLLOW_parameter_in_parameter162 = new BitSet(new ulong[]{0x0000000000000400L});
    public static readonly BitSet FOLLOW_RIGHT_PAREN_in_parameter164 = new BitSet(new ulong[]{0x0000000000000202L});
    public static readonly BitSet FOLLOW_WORD_in_keyword281 = new BitSet(new ulong[]{0x0000000000000002L});
    public static readonly BitSet FOLLOW_set_in_value0 = new BitSet(new ulong[]{0x0000000000000002L});
    public static readonly BitSet FOLLOW_value_in_value_list323 = new BitSet(new ulong[]{0x0000000000002002L});
    public static readonly BitSet FOLLOW_COMMA_in_value_list327 = new BitSet(new ulong[]{0x0000000000001800L});
    public static readonly BitSet FOLLOW_value_in_value_list329 = new BitSet(new ulong[]{0x0000000000002002L});

}
}
