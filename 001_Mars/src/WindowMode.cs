/*
 * Reads and edits a brace-nested key/value text profile so that App/Video/Display/Mode holds "0",
 * the value written when the player asks for a window. Text is tokenized by one anchored regex,
 * and the tokens are built into an Entry tree that keeps each value's Match and each block's
 * closing-brace offset. SetMode uses those offsets to splice changes into the original text,
 * keeping the rest of it byte for byte. Enable decodes the file by its byte-order mark, writes
 * through a temporary file and holds a named mutex, so concurrent launchers edit one at a time.
 * HasSavedResolution reuses the same parser.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

internal static class WindowMode
{
    private static readonly string[] VideoPath = { "App", "Video", "Display", "Mode" };
    private static readonly Regex Token = new Regex("\\G(?:\\s+|//[^\\r\\n]*|/\\*[\\s\\S]*?\\*/|(?<value>\"(?:\\\\[\\s\\S]|[^\"\\\\])*\"|[{}]|(?!/\\*)[^{}\\s\"]+))");

    /// <summary>
    /// Value is the token after the key, either a plain value or "{". Children is null for a plain
    /// value. End is the text offset of a block's closing brace and is set only for blocks.
    /// </summary>
    private sealed class Entry
    {
        internal string Name;
        internal Match Value;
        internal int End;
        internal List<Entry> Children;
    }

    /// <summary>
    /// The last window or fullscreen switch wins, so "-windowed -full" gives false.
    /// </summary>
    internal static bool Requested(string[] args)
    {
        bool windowed = false;
        foreach (string arg in args)
        {
            switch (arg.ToLowerInvariant())
            {
                case "-windowed":
                case "-window":
                case "-startwindowed":
                    windowed = true;
                    break;
                case "-fullscreen":
                case "-full":
                    windowed = false;
                    break;
            }
        }
        return windowed;
    }

    /// <summary>
    /// Strips only the outer quotes and leaves escapes as written; the regex makes a quoted token
    /// at least two characters long.
    /// </summary>
    private static string Unquote(string token)
    {
        return token[0] == '"' ? token.Substring(1, token.Length - 2) : token;
    }

    /// <summary>
    /// Reads pairs until a "}" or the end of the tokens and leaves index on that brace for the
    /// caller. A key that is "{", or one followed by "}" or nothing, is rejected. Nesting deeper
    /// than 128 throws.
    /// </summary>
    private static List<Entry> ReadBlock(List<Match> tokens, ref int index, int depth)
    {
        if (depth > 128)
            throw new InvalidDataException("App.vdf: too many nested blocks.");
        List<Entry> entries = new List<Entry>();
        while (index < tokens.Count && tokens[index].Value != "}")
        {
            Match key = tokens[index++];
            if (key.Value == "{" || index == tokens.Count || tokens[index].Value == "}")
                throw new InvalidDataException("App.vdf: incomplete key/value pair.");
            Entry entry = new Entry { Name = Unquote(key.Value), Value = tokens[index++] };
            if (entry.Value.Value == "{")
            {
                entry.Children = ReadBlock(tokens, ref index, depth + 1);
                if (index == tokens.Count)
                    throw new InvalidDataException("App.vdf: missing closing brace.");
                entry.End = tokens[index++].Index;
            }
            entries.Add(entry);
            // A bracketed condition tag after an entry is skipped.
            if (index < tokens.Count && tokens[index].Value.StartsWith("[", StringComparison.Ordinal) && tokens[index].Value.EndsWith("]", StringComparison.Ordinal))
                ++index;
        }
        return entries;
    }

    /// <summary>
    /// Appends the missing levels of VideoPath from depth downward, each nested in its parent. For
    /// example, at depth 2 it adds "Display", "{", tab-indented "Mode" "0" and "}". Line ends
    /// follow the text: LF only when the text has LF but no CRLF, otherwise CRLF.
    /// </summary>
    private static string InsertPath(string text, int end, int depth)
    {
        string newline = text.Contains("\r\n") || !text.Contains("\n") ? "\r\n" : "\n";
        StringBuilder block = new StringBuilder();
        for (int i = depth; i < VideoPath.Length; i++)
        {
            string indent = new string('\t', i);
            block.Append(indent).Append('"').Append(VideoPath[i]).Append('"');
            if (i == VideoPath.Length - 1)
                block.Append("\t\"0\"").Append(newline);
            else
                block.Append(newline).Append(indent).Append('{').Append(newline);
        }
        for (int i = VideoPath.Length - 2; i >= depth; i--)
            block.Append(new string('\t', i)).Append('}').Append(newline);

        // Steps back over the closing brace's indentation so that the brace keeps it after the new
        // block, and starts a new line if the insertion point is mid-line.
        int insert = end;
        while (insert > 0 && (text[insert - 1] == ' ' || text[insert - 1] == '\t'))
            --insert;
        if (insert > 0 && text[insert - 1] != '\n' && text[insert - 1] != '\r')
            block.Insert(0, newline);
        return text.Insert(insert, block.ToString());
    }

    private static List<Entry> Parse(string text)
    {
        List<Match> tokens = new List<Match>();
        int position = 0;
        for (Match token = Token.Match(text); token.Success; token = token.NextMatch())
        {
            position = token.Index + token.Length;
            if (token.Groups["value"].Success)
                tokens.Add(token);
        }
        // Matching stopped early, for example at an unclosed quote.
        if (position != text.Length)
            throw new InvalidDataException("App.vdf: invalid or unterminated token.");
        int index = 0;
        List<Entry> entries = ReadBlock(tokens, ref index, 0);
        // ReadBlock stops early only at a "}" that has no block to close.
        if (index != tokens.Count)
            throw new InvalidDataException("App.vdf: unexpected closing brace.");
        return entries;
    }

    /// <summary>
    /// Returns true only if App/Video/Resolution holds Width and Height as positive integers, and
    /// false when the file is missing. A malformed or unreadable file counts as having a
    /// resolution, so InitialResolution adds none. At each level only the first matching name is
    /// used.
    /// </summary>
    internal static bool HasSavedResolution(string file)
    {
        if (!File.Exists(file))
            return false;
        try
        {
            List<Entry> entries = Parse(File.ReadAllText(file));
            foreach (string key in new[] { "App", "Video", "Resolution" })
            {
                Entry entry = entries.Find(e => string.Equals(e.Name, key, StringComparison.OrdinalIgnoreCase));
                if (entry == null || entry.Children == null)
                    return false;
                entries = entry.Children;
            }
            foreach (string key in new[] { "Width", "Height" })
            {
                Entry entry = entries.Find(e => string.Equals(e.Name, key, StringComparison.OrdinalIgnoreCase));
                int value;
                if (entry == null || entry.Children != null || !int.TryParse(Unquote(entry.Value.Value), out value) || value <= 0)
                    return false;
            }
            return true;
        }
        catch (InvalidDataException)
        {
            return true;
        }
        catch (IOException)
        {
            return true;
        }
        catch (UnauthorizedAccessException)
        {
            return true;
        }
    }

    /// <summary>
    /// Walks VideoPath using the first match at each level. When a level is missing, the rest of
    /// the path is inserted before the closing brace of the last block found, or at the end of the
    /// text at the top level. A Mode that is already "0" returns the same string instance, which
    /// tells Enable to skip the write.
    /// </summary>
    private static string SetMode(string text)
    {
        List<Entry> current = Parse(text);
        int blockEnd = text.Length;
        for (int depth = 0; depth < VideoPath.Length; depth++)
        {
            Entry entry = current.Find(e => string.Equals(e.Name, VideoPath[depth], StringComparison.OrdinalIgnoreCase));
            if (entry == null)
                return InsertPath(text, blockEnd, depth);
            if (depth == VideoPath.Length - 1 && entry.Children == null)
            {
                Match value = entry.Value;
                if (Unquote(value.Value) == "0")
                    return text;
                // Keeps the token's quoting style, so "1" becomes "0" and a bare 1 becomes 0.
                string replacement = value.Value[0] == '"' ? "\"0\"" : "0";
                return text.Remove(value.Index, value.Length).Insert(value.Index, replacement);
            }
            // Any step before Mode that is a plain value, or a Mode that is a block, is refused
            // instead of being overwritten.
            if (entry.Children == null || depth == VideoPath.Length - 1)
                throw new InvalidDataException("App.vdf: unexpected structure at " + VideoPath[depth] + ".");
            current = entry.Children;
            blockEnd = entry.End;
        }
        throw new InvalidOperationException();
    }

    internal static void Enable(string file)
    {
        // The mutex is shared by every launcher in the session, so two read-modify-write passes
        // can't interleave. An abandoned mutex is still owned by the caller, so the work goes on.
        using (Mutex mutex = new Mutex(false, @"Local\GARDAVO_Standoff2_WindowMode"))
        {
            try
            {
                mutex.WaitOne();
            }
            catch (AbandonedMutexException)
            {
            }
            try
            {
                bool exists = File.Exists(file);
                // A missing file reads as empty text, so SetMode builds the whole path and the
                // result is moved into place.
                byte[] original = exists ? File.ReadAllBytes(file) : new byte[0];
                Encoding encoding = Encoding.GetEncoding(28591);
                int preamble = 0;
                // The first matching byte-order mark picks the encoding, and its bytes are copied
                // back unchanged on write. Without a mark the code page encoding set just above is
                // used.
                foreach (Encoding candidate in new[] { Encoding.UTF8, Encoding.Unicode, Encoding.BigEndianUnicode })
                {
                    byte[] marker = candidate.GetPreamble();
                    if (original.Length >= marker.Length)
                    {
                        int i = 0;
                        while (i < marker.Length && original[i] == marker[i])
                            ++i;
                        if (i == marker.Length)
                        {
                            preamble = i;
                            encoding = candidate;
                            break;
                        }
                    }
                }
                string text = encoding.GetString(original, preamble, original.Length - preamble);
                string updated = SetMode(text);
                if (updated == text)
                    return;

                string directory = Path.GetDirectoryName(file);
                Directory.CreateDirectory(directory);
                // The temporary file sits in the same folder, and CreateNew fails instead of
                // reusing an existing name.
                string temporary = Path.Combine(directory, Path.GetRandomFileName());
                try
                {
                    using (FileStream output = new FileStream(temporary, FileMode.CreateNew, FileAccess.Write, FileShare.None))
                    {
                        output.Write(original, 0, preamble);
                        byte[] payload = encoding.GetBytes(updated);
                        output.Write(payload, 0, payload.Length);
                        // Flush(true) pushes the bytes to disk before the swap, so the profile is
                        // never left half written.
                        output.Flush(true);
                    }
                    if (exists)
                        File.Replace(temporary, file, null);
                    else
                        File.Move(temporary, file);
                }
                finally
                {
                    // Runs after a failed write or swap, so no temporary file is left behind.
                    if (File.Exists(temporary))
                        File.Delete(temporary);
                }
            }
            finally
            {
                mutex.ReleaseMutex();
            }
        }
    }
}
