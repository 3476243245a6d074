/// <summary>
/// Random string generator
/// </summary>
public class RandomStringGenerator
{

    #region Constants
    private const string UPPERCASE = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
    private const string LOWERCASE = "abcdefghijklmnopqrstuvwxyz";
    private const string NUMBERS = "0123456789";
    private const string SYMBOLS = "~`!@#$%^&*()-_=+<>?:,./\\[]{}|'";
    private const string HEXADECIMAL = "0123456789ABCDEF";
    #endregion //Constants

    #region Class Member Declarations

    private System.Random m_ObjRandom;
    #endregion //Class Member Declarations

    #region Constructors

    /// <summary>
    /// Default constructor
    /// </summary>
    public RandomStringGenerator()
    {
        m_ObjRandom = new System.Random();
    }//Constructor

    /// <summary>
    /// Constrcutor with seed input
    /// </summary>
    /// <param name="seed">Seed for number generator</param>
    public RandomStringGenerator(int seed)
    {
        // The same seed gives the same strings for the same sequence of calls.
        m_ObjRandom = new System.Random(seed);
    }//Constructor
    #endregion //Constructors

    /// <summary>
    /// Returns string of random lower, upper, numeric and hexadecimal characters, 
    /// length specified by input
    /// </summary>
    /// <param name="length">Length of string</param>
    /// <returns></returns>
    public virtual string NextString(int length)
    {
        // Symbols are left out of this shortcut.
        return NextString(length, true, true, true, true, false);
    }//NextString method

    /// <summary>
    /// Returns a string only containing HEX characters, length
    /// specified by input
    /// </summary>
    /// <param name="length">Length of string</param>
    /// <returns></returns>
    public string NextHexString(int length)
    {
        return NextString(length, false, false, false, true, false);
    }//NextHexString method

    /// <summary>
    /// Returns a string only containing numeric values, length
    /// specified by input
    /// </summary>
    /// <param name="length">Length of string</param>
    /// <returns></returns>
    public string NextNumberString(int length)
    {
        return NextString(length, false, false, true, false, false);
    }//NextNumberString method


    /// <summary>
    /// Allows the the generation of a random string
    /// </summary>
    /// <param name="length">Length of string to be generated</param>
    /// <param name="lowerCase">Character set will include lower case</param>
    /// <param name="upperCase">Character set will include upper case</param>
    /// <param name="numbers">Character set will include numbers</param>
    /// <param name="hexadecimal">Character set will include hexadecimal</param>
    /// <param name="symbols">Character set will include symbols</param>
    /// <returns></returns>
    public virtual string NextString(int length, bool lowerCase, bool upperCase, bool numbers,
                            bool hexadecimal, bool symbols)
    {
        // A length of zero returns an empty string without drawing; a negative length throws here.
        char[] charArray = new char[length];
        string availableCharacters = string.Empty;

        if (lowerCase)
        {
            availableCharacters += LOWERCASE;
        }

        if (upperCase)
        {
            availableCharacters += UPPERCASE;
        }

        if (numbers)
        {
            availableCharacters += NUMBERS;
        }

        if (symbols)
        {
            availableCharacters += SYMBOLS;
        }

        if (hexadecimal)
        {
            // Hexadecimal repeats the digits and A-F already added by the other sets, so those
            // characters are picked more often; with all four sets the pool is 78 characters and
            // '0' appears twice, giving it 2/78 against 1/78 for 'g'.
            availableCharacters += HEXADECIMAL;
        }

        for (int index = 0; index < charArray.Length; index++)
        {
            // The upper bound is exclusive, so every index falls inside the pool. If no set is
            // chosen the pool is empty and the next line throws for any positive length.
            int availableCharacterNumber = m_ObjRandom.Next(0, availableCharacters.Length);
            charArray[index] = availableCharacters[availableCharacterNumber];
        }//For Loop

        return new string(charArray);

    }//NextString method

}//RandomString class
