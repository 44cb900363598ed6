/* STAND-IN for the kernel32.dll INI profile calls that Global_Settings_Manager, Version_Upgrade_Manager
 * (Main_Page.cs) and Specail_Parameters_Manager make, which Mono on Linux does not have. Built into
 * libKernel32_Ini.so beside the exe and mapped by the <dllmap dll="kernel32.dll"> line of App.config.
 * Reads the file on every call, with the Windows rules the callers rely on: '\' in a path is a
 * separator, sections and keys match without case, a missing key gives the default, strings are cut
 * to the buffer, and lists are NUL-separated with an extra NUL at the end. WritePrivateProfileString
 * is imported too but called nowhere, so it is left out.
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

/// <summary> Reads the whole file, with '\' taken as '/'; NULL when it cannot be read. </summary>
static char *Load_File(const char *Path)
{
    char *Unix_Path = strdup(Path);
    for (char *c = Unix_Path; *c; c++)
    {
        if (*c == '\\')
            *c = '/';
    }
    FILE *File = fopen(Unix_Path, "rb");
    free(Unix_Path);
    if (File == NULL)
        return NULL;
    fseek(File, 0, SEEK_END);
    long Size = ftell(File);
    fseek(File, 0, SEEK_SET);
    char *Text = malloc(Size + 1);
    Text[fread(Text, 1, Size, File)] = 0;
    fclose(File);
    return Text;
}

/// <summary> Cuts Text into lines and trims each; returns the next line or NULL at the end. </summary>
static char *Next_Line(char **Text)
{
    if (**Text == 0)
        return NULL;
    char *Line = *Text;
    char *End = strchr(Line, '\n');
    *Text = End ? End + 1 : Line + strlen(Line);
    if (End)
        *End = 0;
    while (isspace((unsigned char)*Line))
        Line++;
    for (char *Last = Line + strlen(Line); Last > Line && isspace((unsigned char)Last[-1]); )
        *--Last = 0;
    return Line;
}

/// <summary> For a "[name]" line, cuts out and returns the name; NULL for any other line. </summary>
static char *Section_Of(char *Line)
{
    if (*Line != '[')
        return NULL;
    char *End = strchr(++Line, ']');
    if (End)
        *End = 0;
    return Line;
}

/// <summary> Splits "key = value" at the first '=' and returns the trimmed value; NULL when no '='. </summary>
static char *Split_Key(char *Line)
{
    char *Equal = strchr(Line, '=');
    if (Equal == NULL)
        return NULL;
    for (char *Last = Equal; Last > Line && isspace((unsigned char)Last[-1]); )
        *--Last = 0;
    *Equal++ = 0;
    while (isspace((unsigned char)*Equal))
        Equal++;
    return Equal;
}

/// <summary> Copies a value into Out (cut to Size - 1 chars) and returns the chars copied. </summary>
static int Copy_Out(char *Out, int Size, const char *Value)
{
    if (Size <= 0)
        return 0;
    int Length = strlen(Value);
    if (Length > Size - 1)
        Length = Size - 1;
    memcpy(Out, Value, Length);
    Out[Length] = 0;
    return Length;
}

/// <summary> A NUL-separated list being filled; Used is what the call returns. </summary>
typedef struct
{
    char *Buffer;
    int Size;
    int Used;
    int Cut;
} List_Out;

/// <summary>
/// Adds one item and its NUL. An item that does not fit is cut and the list closed with two NULs,
/// and Used becomes Size - 2, as Windows returns then.
/// </summary>
static void Add_Item(List_Out *List, const char *Item, int Length)
{
    if (List->Cut)
        return;
    if (List->Used + Length + 2 > List->Size)
    {
        if (List->Size - 2 > List->Used)
            memcpy(List->Buffer + List->Used, Item, List->Size - 2 - List->Used);
        List->Used = List->Size - 2;
        List->Buffer[List->Used] = List->Buffer[List->Used + 1] = 0;
        List->Cut = 1;
        return;
    }
    memcpy(List->Buffer + List->Used, Item, Length);
    List->Used += Length;
    List->Buffer[List->Used++] = 0;
}

/// <summary> Puts the closing NUL after the items (already there when the list was cut). </summary>
static int End_List(List_Out *List)
{
    if (!List->Cut)
        List->Buffer[List->Used] = 0;
    return List->Used;
}

/// <summary> Finds Key in the sections named App (first match wins); NULL when missing. </summary>
static const char *Find_Value(char *Text, const char *App, const char *Key)
{
    int In_Section = 0;
    for (char *Line; (Line = Next_Line(&Text)) != NULL; )
    {
        char *Section = Section_Of(Line);
        if (Section)
            In_Section = strcasecmp(Section, App) == 0;
        else if (In_Section && *Line && *Line != ';')
        {
            char *Value = Split_Key(Line);
            if (strcasecmp(Line, Key) == 0)
                return Value ? Value : "";
        }
    }
    return NULL;
}

/// <summary> Copies the key's value, or lpDefault when the file, section or key is missing. </summary>
int GetPrivateProfileString(const char *lpAppName, const char *lpKeyName, const char *lpDefault, char *lpReturnedString, int nSize, const char *lpFileName)
{
    char *Text = Load_File(lpFileName);
    const char *Value = Text ? Find_Value(Text, lpAppName, lpKeyName) : NULL;
    int Result = Copy_Out(lpReturnedString, nSize, Value ? Value : (lpDefault ? lpDefault : ""));
    free(Text);
    return Result;
}

/// <summary> Returns the key's value as a decimal number, or nDefault when it is missing or empty. </summary>
int GetPrivateProfileInt(const char *lpAppName, const char *lpKeyName, int nDefault, const char *lpFileName)
{
    char *Text = Load_File(lpFileName);
    const char *Value = Text ? Find_Value(Text, lpAppName, lpKeyName) : NULL;
    int Result = (Value && *Value) ? (int)strtol(Value, NULL, 10) : nDefault;
    free(Text);
    return Result;
}

/// <summary> Copies the section's lines as "key=value" items, comments and empty lines left out. </summary>
int GetPrivateProfileSection(const char *lpAppName, char *lpReturnString, int nSize, const char *lpFileName)
{
    List_Out List = { lpReturnString, nSize, 0, nSize < 2 };
    char *Text = Load_File(lpFileName);
    char *Cursor = Text ? Text : "";
    int In_Section = 0;
    for (char *Line; (Line = Next_Line(&Cursor)) != NULL; )
    {
        char *Section = Section_Of(Line);
        if (Section)
            In_Section = strcasecmp(Section, lpAppName) == 0;
        else if (In_Section && *Line && *Line != ';')
        {
            char Item[strlen(Line) + 1];
            char *Value = Split_Key(Line);
            Add_Item(&List, Item, Value ? sprintf(Item, "%s=%s", Line, Value) : sprintf(Item, "%s", Line));
        }
    }
    free(Text);
    return End_List(&List);
}

/// <summary> Copies the section names in file order. </summary>
int GetPrivateProfileSectionNamesA(char *lpszReturnBuffer, int nSize, const char *lpFileName)
{
    List_Out List = { lpszReturnBuffer, nSize, 0, nSize < 2 };
    char *Text = Load_File(lpFileName);
    char *Cursor = Text ? Text : "";
    for (char *Line; (Line = Next_Line(&Cursor)) != NULL; )
    {
        char *Section = Section_Of(Line);
        if (Section)
            Add_Item(&List, Section, strlen(Section));
    }
    free(Text);
    return End_List(&List);
}
